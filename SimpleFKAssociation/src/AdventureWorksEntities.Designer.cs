namespace SimpleFKAssociation {
    
    public class AdventureWorksEntities : System.Data.Entity.Core.Objects.ObjectContext {
        
        private System.Data.Entity.Core.Objects.ObjectSet<Employee> _Employees;
        
        private System.Data.Entity.Core.Objects.ObjectSet<Contact> _Contacts;
        
        public AdventureWorksEntities() : 
                base("name=AdventureWorksEntities", "AdventureWorksEntities") {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        
        public AdventureWorksEntities(string connectionString) : 
                base(connectionString, "AdventureWorksEntities") {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        
        public AdventureWorksEntities(System.Data.Entity.Core.EntityClient.EntityConnection connection) : 
                base(connection, "AdventureWorksEntities") {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        
        public System.Data.Entity.Core.Objects.ObjectSet<Employee> Employees {
            get {
                if ((this._Employees == null)) {
                    this._Employees = base.CreateObjectSet<Employee>("Employees");
                }
                return this._Employees;
            }
        }
        
        public System.Data.Entity.Core.Objects.ObjectSet<Contact> Contacts {
            get {
                if ((this._Contacts == null)) {
                    this._Contacts = base.CreateObjectSet<Contact>("Contacts");
                }
                return this._Contacts;
            }
        }
        
        public void AddToEmployees(Employee employee) {
            base.AddObject("Employees", employee);
        }
        
        public void AddToContacts(Contact contact) {
            base.AddObject("Contacts", contact);
        }
    }
}
