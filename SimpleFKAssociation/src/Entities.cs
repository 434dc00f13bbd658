/*
 * An Employee reaches its Contact by ContactID or the lazily loadable virtual Contact.
 */
namespace SimpleFKAssociation
{
    public class Employee { public int EmployeeID { get; set; } public int ContactID { get; set; } public virtual Contact Contact { get; set; } }
    public class Contact { public int ContactID { get; set; } }
}
