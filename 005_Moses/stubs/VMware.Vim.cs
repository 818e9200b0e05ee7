// Stands in for VMware.Vim, the vSphere client library: the vCenter server can't be had here. It
// offers only the members VMWareProvider_ calls and answers from an inventory file (datacenters and
// their datastores with capacity and free bytes), whose path is the app setting VimInventoryFile in
// Moses.exe.config:
//   <Inventory><Datacenter name="DC1"><Datastore name="ds1" capacity="..." freeSpace="..." /></Datacenter></Inventory>
namespace VMware.Vim
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Configuration;
    using System.Linq;
    using System.Xml.Linq;

    public class ManagedObjectReference
    {
        internal XElement element;
    }

    public class EntityViewBase
    {
    }

    public class Datacenter : EntityViewBase
    {
        public ManagedObjectReference[] Datastore { get; internal set; }
    }

    public class DatastoreSummary
    {
        public string Name { get; internal set; }
        public long Capacity { get; internal set; }
        public long FreeSpace { get; internal set; }
    }

    public class Datastore : EntityViewBase
    {
        public DatastoreSummary Summary { get; internal set; }
    }

    public class VimClient
    {
        private XDocument inventory;

        /// <summary>
        /// Reads the inventory named by the setting; the server address and the credentials are not
        /// checked.
        /// </summary>
        public void Login(string serviceUrl, string username, string password)
        {
            inventory = XDocument.Load(ConfigurationManager.AppSettings["VimInventoryFile"]);
        }

        public IList<EntityViewBase> FindEntityViews(Type viewType, ManagedObjectReference beginEntity, NameValueCollection filter, string[] properties)
        {
            return inventory.Root.Elements("Datacenter").Select(dc => (EntityViewBase)new Datacenter
            {
                Datastore = dc.Elements("Datastore").Select(ds => new ManagedObjectReference { element = ds }).ToArray()
            }).ToList();
        }

        public EntityViewBase GetView(ManagedObjectReference moRef, string[] properties)
        {
            XElement ds = moRef.element;
            return new Datastore
            {
                Summary = new DatastoreSummary
                {
                    Name = (string)ds.Attribute("name"),
                    Capacity = (long)ds.Attribute("capacity"),
                    FreeSpace = (long)ds.Attribute("freeSpace")
                }
            };
        }
    }
}
