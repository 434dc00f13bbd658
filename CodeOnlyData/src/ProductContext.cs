/*
 * Defines an Entity Framework code-first context for categories and products, plus an initializer
 * that recreates the database when the model changes and seeds one category with two products.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;

namespace CodeOnlyData
{
    public class ProductContextInitializer : DropCreateDatabaseIfModelChanges<ProductContext>
    {
        /// <summary>
        /// Runs after the database is recreated; the base initializer saves these added entities
        /// afterward.
        /// </summary>
        protected override void Seed(ProductContext context)
        {
            var stationery = new Category() { Name = "Stationery" };

            // Products reference their category by the key value 1, not by a navigation property.
            var products = new List<Product>
            {
                new Product() { Name = "Pencil", CategoryId=1, Price = 1000 },
                new Product() { Name = "Pen", CategoryId=1, Price = 2000 }
            };

            context.Categories.Add(stationery);
            products.ForEach(p => context.Products.Add(p));
        }
    }

    public class ProductContext : DbContext 
    {
        
        public DbSet<Category> Categories { get; set; }
        public DbSet<Product> Products { get; set; }

    }

}
