/*
 * xUnit tests that run the contexts against SQLite files; each test first deletes its .db file so
 * it starts empty, and the static constructor installs the SQLite configuration before any context
 * exists.
 */
using System.Data.Entity;
using System.IO;
using System.Linq;
using CodeOnlyData;
using SimpleFKAssociation;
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
        // The initializer seeds the data, not the test, so it must be set before the context is
        // first used.
        Database.SetInitializer(new ProductContextInitializer());
        using (var context = new ProductContext())
        {
            var stationery = context.Categories.Single(c => c.Name == "Stationery");
            // AsEnumerable moves the formatting into memory, as LINQ to Entities cannot translate
            // it.
            Assert.Equal(new[] { "Pencil 1000", "Pen 2000" }, context.Products.Where(p => p.CategoryId == stationery.CategoryId)
                .OrderBy(p => p.Price).AsEnumerable().Select(p => $"{p.Name} {p.Price:0}"));
        }
    }

    [Fact]
    public void EmployeeReachesItsContactThroughTheForeignKey()
    {
        File.Delete("AdventureWorks.db");
        var contact = new Contact();
        using (var context = new AdventureWorksEntities())
        {
            context.CreateDatabase();
            // An unrelated contact is saved first, so the ID checked below is not simply the first
            // one issued.
            context.AddToContacts(new Contact());
            context.SaveChanges();
            // contact was never added itself; adding the employee brings it along and gives it an
            // ID on save.
            context.AddToEmployees(new Employee { Contact = contact });
            context.SaveChanges();
        }
        using (var context = new AdventureWorksEntities())
        {
            Assert.Equal(contact.ContactID, context.Employees.Single().Contact.ContactID);
        }
    }

    [Fact]
    public void EachEF40SetReturnsWhatItsAddToMethodStored()
    {
        File.Delete("EF40.db");
        var adds = typeof(EF40Data.EF40Entities).GetMethods().Where(m => m.Name.StartsWith("AddTo")).ToList();
        Assert.Equal(10, adds.Count);
        using (var context = new EF40Data.EF40Entities())
        {
            context.CreateDatabase();
            foreach (var add in adds)
            {
                var entity = System.Activator.CreateInstance(add.GetParameters()[0].ParameterType);
                if (entity is EF40Data.UnitMeasure unit) unit.UnitMeasureCode = "EA";
                add.Invoke(context, new[] { entity });
            }
            context.SaveChanges();
        }
        using (var context = new EF40Data.EF40Entities())
        {
            // Strips "AddTo" to find the matching set, e.g. AddToSalesPersons gives SalesPersons,
            // and expects one row in each.
            adds.ForEach(add => Assert.Single((System.Collections.IEnumerable)context.GetType().GetProperty(add.Name.Substring(5)).GetValue(context)));
        }
    }
}
