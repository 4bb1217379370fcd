using System;
using Microsoft.SqlServer.Management.Smo;

namespace PropsNotLoaded
{
    class Program
    {
        static void Main(string[] args)
        {
            Server mysqlServer = new Server();
            Database db = mysqlServer.Databases[0];
            db.Initialize(true);

            string[] blankEntries = { "MirroringFailoverLogSequenceNumber",
                "MirroringRole", "MirroringRoleSequence", "MirroringSafetySequence" };

            foreach (Property namedProperty in db.Properties)
            {
                MissingProperties missingProperties = new MissingProperties(namedProperty.Name);

                if (Array.Exists(blankEntries, missingProperties.SkipMe))
                    continue;

                Console.WriteLine(">>Exp<<" + namedProperty.Expensive);
                Console.WriteLine( namedProperty.Name + "= {" + namedProperty.Value + "}");
                Console.WriteLine(namedProperty.Name + "= [" + db.Properties[namedProperty.Name].Value + "]");
            }                   
        }
    }
}
