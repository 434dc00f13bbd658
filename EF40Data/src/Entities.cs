/*
 * Entity classes behind the ten EF40Entities object sets; each holds only its key, and Employee
 * also has a ContactID with no navigation property.
 */
namespace EF40Data
{
    public class Contact { public int ContactID { get; set; } }
    public class Employee { public int EmployeeID { get; set; } public int ContactID { get; set; } }
    public class Product { public int ProductID { get; set; } }
    public class ProductCategory { public int ProductCategoryID { get; set; } }
    public class ProductModel { public int ProductModelID { get; set; } }
    public class ProductSubcategory { public int ProductSubcategoryID { get; set; } }
    public class SalesOrderDetail { public int SalesOrderDetailID { get; set; } }
    public class SalesOrderHeader { public int SalesOrderID { get; set; } }
    public class SalesPerson { public int SalesPersonID { get; set; } }
    /// <summary>
    /// The only non-integer key; it starts null, so the tests set it before saving.
    /// </summary>
    public class UnitMeasure { public string UnitMeasureCode { get; set; } }
}
