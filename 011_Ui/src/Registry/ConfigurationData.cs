/*
 * Mutable class with name, title, owner and description strings, int revision, priority and order,
 * and four untyped Hashtable maps; neither constructor allocates the maps, so each stays null
 * until assigned.
 */
using System.Collections;
using System.Linq;
using System.Windows.Forms;
namespace Registry
{
    internal class ConfigurationData
    {
        public int Revision;
        public string Owner;
        public string Title;
        public int Priority;
        public Hashtable Properties;
        public Hashtable Attributes;
        public Hashtable Lookup;
        public Hashtable Extras;
        public string Name;
        public string Description;
        public int Order;
        public ConfigurationData()
        {
        }
        public ConfigurationData(string name, string title, int priority)
        {
        }
    }
}
