/*
 * Models a Project that holds Sites keyed by integer, with each Site holding Buildings keyed the
 * same way, plus a PropertyValue holder of key/value pairs and property-set strings. Getters hand
 * back the stored collections themselves, so changes made through them alter the owning object.
 */
using System.Collections.Generic;

namespace Transferdata
{
    public class Project: Base
    {
        Dictionary<int, Site> sites = new Dictionary<int, Site>();
        private string m_appName = "Revit";
        private string m_apptime = "2016";
        private string m_appFullName = "Revit";
        public Project() : base()
        {

        }

        /// <summary>
        /// Dictionary.Add throws on a key already present, so reusing a site number raises an
        /// exception instead of replacing the site.
        /// </summary>
        public void Addsties(int nub,Site msite)
        {
            sites.Add(nub, msite);
        }

        public Dictionary<int,Site> GetSites()
        {
            return sites;
        }

        public string AppName { get => m_appName; set => m_appName = value; }
        public string Apptime { get => m_apptime; set => m_apptime = value; }
        public string AppFUllName { get => m_appFullName; set => m_appFullName = value; }
    }

    public class PropertyValue
    {
        /// <summary>
        /// Stays -1 until a caller assigns a label.
        /// </summary>
        private int m_ConstructLabel = -1;
        List<string> propertyset = new List<string>();
        Dictionary<string, string> property = new Dictionary<string, string>();
        public PropertyValue()
        {

        }

        /// <summary>
        /// Returns false instead of throwing when the key already exists or is null; the first
        /// value stored for a key is kept.
        /// </summary>
        public bool addPropertyValue(string key,string value)
        {
            try
            {
                property.Add(key, value);
            }
            catch
            {
                return false;
            }
            return true;
        }

        public Dictionary<string,string> GetPropertyValue()
        {
            return property;
        }

        public bool addPropertySet(string tree)
        {
            try
            {
                propertyset.Add(tree);
            }
            catch
            {
                return false;
            }
            return true;
        }

        public List<string> GetPropertyset()
        {
            return propertyset;
        }

        public int ConstructLabel { get => m_ConstructLabel; set => m_ConstructLabel = value; }
    }

    public class Site:Base
    {
        Dictionary<int, Building> Buildings = new Dictionary<int, Building>();
        public Site():base()
        {

        }

        /// <summary>
        /// As with Project.Addsties, a duplicate building number throws.
        /// </summary>
        public void AddBuildings(int nub, Building mBuilding)
        {
            Buildings.Add(nub, mBuilding);
        }

        public Dictionary<int, Building> GetBuildings()
        {
            return Buildings;
        }
    }
}
