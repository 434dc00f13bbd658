/*
 * Category and Product rows; a Product refers to its Category only through the integer CategoryId.
 */
namespace CodeOnlyData
{
    public class Category { public int CategoryId { get; set; } public string Name { get; set; } }
    public class Product { public int ProductId { get; set; } public string Name { get; set; } public int CategoryId { get; set; } public decimal Price { get; set; } }
}
