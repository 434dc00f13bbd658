using System.Data.Entity.Core.Objects;

namespace EF40Data
{
    public partial class EF40Entities : ObjectContext
    {
        #region Métodos parciales

        partial void OnContextCreated();

        #endregion

        private ObjectSet<Contact> _Contacts;
        private ObjectSet<Employee> _Employees;
        private ObjectSet<Product> _Products;
        private ObjectSet<ProductCategory> _ProductCategories;
        private ObjectSet<ProductModel> _ProductModels;
        private ObjectSet<ProductSubcategory> _ProductSubcategories;
        private ObjectSet<SalesOrderDetail> _SalesOrderDetails;
        private ObjectSet<SalesOrderHeader> _SalesOrderHeaders;
        private ObjectSet<SalesPerson> _SalesPersons;
        private ObjectSet<UnitMeasure> _UnitMeasures;

        public EF40Entities()
            : base("name=EF40Entities", "EF40Entities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }

        public EF40Entities(string connectionString)
            : base(connectionString, "EF40Entities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }
      
        public EF40Entities(System.Data.Entity.Core.EntityClient.EntityConnection connection)
            : base(connection, "EF40Entities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }
     
        #region ObjectSet Properties
      
        public ObjectSet<Contact> Contacts
        {
            get
            {
                if ((_Contacts == null))
                {
                    _Contacts = base.CreateObjectSet<Contact>("Contacts");
                }
                return _Contacts;
            }
        }
        
        public ObjectSet<Employee> Employees
        {
            get
            {
                if ((_Employees == null))
                {
                    _Employees = base.CreateObjectSet<Employee>("Employees");
                }
                return _Employees;
            }
        }
      
        public ObjectSet<Product> Products
        {
            get
            {
                if ((_Products == null))
                {
                    _Products = base.CreateObjectSet<Product>("Products");
                }
                return _Products;
            }
        }
       
        public ObjectSet<ProductCategory> ProductCategories
        {
            get
            {
                if ((_ProductCategories == null))
                {
                    _ProductCategories = base.CreateObjectSet<ProductCategory>("ProductCategories");
                }
                return _ProductCategories;
            }
        }
       
        public ObjectSet<ProductModel> ProductModels
        {
            get
            {
                if ((_ProductModels == null))
                {
                    _ProductModels = base.CreateObjectSet<ProductModel>("ProductModels");
                }
                return _ProductModels;
            }
        }
       
        public ObjectSet<ProductSubcategory> ProductSubcategories
        {
            get
            {
                if ((_ProductSubcategories == null))
                {
                    _ProductSubcategories = base.CreateObjectSet<ProductSubcategory>("ProductSubcategories");
                }
                return _ProductSubcategories;
            }
        }
     
        public ObjectSet<SalesOrderDetail> SalesOrderDetails
        {
            get
            {
                if ((_SalesOrderDetails == null))
                {
                    _SalesOrderDetails = base.CreateObjectSet<SalesOrderDetail>("SalesOrderDetails");
                }
                return _SalesOrderDetails;
            }
        }
    
        public ObjectSet<SalesOrderHeader> SalesOrderHeaders
        {
            get
            {
                if ((_SalesOrderHeaders == null))
                {
                    _SalesOrderHeaders = base.CreateObjectSet<SalesOrderHeader>("SalesOrderHeaders");
                }
                return _SalesOrderHeaders;
            }
        }
        
        public ObjectSet<SalesPerson> SalesPersons
        {
            get
            {
                if ((_SalesPersons == null))
                {
                    _SalesPersons = base.CreateObjectSet<SalesPerson>("SalesPersons");
                }
                return _SalesPersons;
            }
        }
        
        public ObjectSet<UnitMeasure> UnitMeasures
        {
            get
            {
                if ((_UnitMeasures == null))
                {
                    _UnitMeasures = base.CreateObjectSet<UnitMeasure>("UnitMeasures");
                }
                return _UnitMeasures;
            }
        }

        #endregion
       
        #region Métodos para AddTo
   
        public void AddToContacts(Contact contact)
        {
            base.AddObject("Contacts", contact);
        }
      
        public void AddToEmployees(Employee employee)
        {
            base.AddObject("Employees", employee);
        }
      
        public void AddToProducts(Product product)
        {
            base.AddObject("Products", product);
        }
      
        public void AddToProductCategories(ProductCategory productCategory)
        {
            base.AddObject("ProductCategories", productCategory);
        }
       
        public void AddToProductModels(ProductModel productModel)
        {
            base.AddObject("ProductModels", productModel);
        }
 
        public void AddToProductSubcategories(ProductSubcategory productSubcategory)
        {
            base.AddObject("ProductSubcategories", productSubcategory);
        }
      
        public void AddToSalesOrderDetails(SalesOrderDetail salesOrderDetail)
        {
            base.AddObject("SalesOrderDetails", salesOrderDetail);
        }
      
        public void AddToSalesOrderHeaders(SalesOrderHeader salesOrderHeader)
        {
            base.AddObject("SalesOrderHeaders", salesOrderHeader);
        }

        public void AddToSalesPersons(SalesPerson salesPerson)
        {
            base.AddObject("SalesPersons", salesPerson);
        }
      
        public void AddToUnitMeasures(UnitMeasure unitMeasure)
        {
            base.AddObject("UnitMeasures", unitMeasure);
        }

        #endregion
    }
}
