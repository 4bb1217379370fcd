// Stand-in for SQL Server Management Objects (SMO) and the SQL Server behind it,
// which these machines cannot have: one server holding one database, master.
using System.Collections.Generic;

namespace Microsoft.SqlServer.Management.Smo
{
    /// <summary>
    /// One fixed database whose Initialize appends set properties on every call, with
    /// SpaceAvailable valued only when all properties are requested.
    /// </summary>
    public class Server
    {
        public List<Database> Databases { get; } = new List<Database> { new Database() };
    }

    public class Database
    {
        public PropertyCollection Properties { get; } = new PropertyCollection();

        public bool Initialize(bool allProperties)
        {
            Add("Name", "master", false);
            Add("Owner", "sa", false);
            foreach (string mirroring in new string[] { "MirroringFailoverLogSequenceNumber",
                "MirroringRole", "MirroringRoleSequence", "MirroringSafetySequence" })
                Add(mirroring, null, false);
            Add("SpaceAvailable", allProperties ? 1024.0 : null, true);
            return true;
        }

        private void Add(string name, object value, bool expensive)
        {
            Properties.Add(new Property { Name = name, Value = value, Expensive = expensive });
        }
    }

    public class PropertyCollection : List<Property>
    {
        public Property this[string name]
        {
            get { return Find(property => property.Name == name); }
        }
    }

    public class Property
    {
        public string Name { get; set; }
        public object Value { get; set; }
        public bool Expensive { get; set; }
    }
}
