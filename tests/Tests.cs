using System.Data.Entity;
using System.IO;
using System.Linq;
using CodeOnlyData;
using SQLiteServer;
using Xunit;

public class BackEndTests
{
    static BackEndTests()
    {
        DbConfiguration.SetConfiguration(new SQLiteConfiguration());
    }

    [Fact]
    public void ProductContextSeedsStationeryWithPencilAndPen()
    {
        File.Delete("Products.db");
        Database.SetInitializer(new ProductContextInitializer());
        using (var context = new ProductContext())
        {
            var stationery = context.Categories.Single();
            var products = context.Products.Where(p => p.CategoryId == stationery.CategoryId).OrderBy(p => p.Price).ToList();
            Assert.Equal("Stationery", stationery.Name);
            Assert.Equal(new[] { "Pencil 1000", "Pen 2000" }, products.Select(p => $"{p.Name} {p.Price:0}"));
        }
    }
}
