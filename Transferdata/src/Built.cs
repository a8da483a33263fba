/*
 * Models a building as storeys and each storey as constructs, both held in dictionaries keyed by
 * an integer the caller chooses. A Construct bundles a shape, a section and a type instance with a
 * GUID string. The getters return the live dictionaries, so changes made through them alter the
 * owner.
 */
using System.Collections.Generic;

namespace Transferdata
{
    public class Building : Base
    {
        Dictionary<int, Buildingstorey> Buildingstoreys = new Dictionary<int, Buildingstorey>();

        public Building() { }

        public void AddBuildingstoreys(int nub,Buildingstorey mBuildingstorey) 
        {
            // Dictionary.Add throws ArgumentException when nub is already a key, so storey numbers
            // must be unique.
            Buildingstoreys.Add(nub, mBuildingstorey);
        }

        public Dictionary<int, Buildingstorey> GetBuildingstoreys()
        {
            return Buildingstoreys;
        }
    }

    public class Buildingstorey : Base
    {
        Dictionary<int, Construct> Constructs = new Dictionary<int, Construct>();
        /// <summary>
        /// GetElevation returns -9999 until SetElevation is called.
        /// </summary>
        double elevation = -9999;
        /// <summary>
        /// Separate from Base's private name: SetElevationName and GetElevationName use this field,
        /// while GetName and SetName use Base's.
        /// </summary>
        string name = "";

        /// <summary>
        /// Base and top elevations are stored apart from elevation; nothing here keeps them
        /// consistent.
        /// </summary>
        double m_baseEle;
        double m_topEle;

        public Buildingstorey() { }

        public void AddConstructs(int nub, Construct mConstructs) 
        {
            // Same rule as for storeys: a repeated nub throws from Dictionary.Add.
            Constructs.Add(nub, mConstructs);
        }
        public void SetElevation(double melevation)
        {
            elevation = melevation;
        }

        public double GetElevation()
        {
            return elevation;
        }

        public void SetElevationName(string ElevationName) 
        {
            name = ElevationName;
        }

        public string GetElevationName() 
        {
            return name;
        }

        public Dictionary<int, Construct> GetConstructs() 
        {
            return Constructs;
        }

        public double BaseEle
        {
            get 
            {
                return m_baseEle;
            }
            set 
            {
                m_baseEle = value;
            }
        }

        public double TopEle
        {
            get
            {
                return m_topEle;
            }
            set 
            {
                m_topEle = value;
            }
        }
    }

    public class Construct
    {
        /// <summary>
        /// Each construct starts with its own empty shape, section and type objects until the
        /// setters replace them.
        /// </summary>
        InstanceShape instanceShape = new InstanceShape();
        InstanceSection instanceSection = new InstanceSection();
        InstanceType instanceType = new InstanceType();
         /// <summary>
         /// Empty until strGuid is set; nothing checks the string's format.
         /// </summary>
         string m_guid = "";

        public Construct() { }

        public void SetInstanceShapes(InstanceShape mInstanceShape)
        {
            instanceShape = mInstanceShape;
        }

        public void SetInstanceSections(InstanceSection mInstanceSection)
        {
            instanceSection = mInstanceSection;
        }

        public void SetInstanceType(InstanceType mInstanceType)
        {
            instanceType = mInstanceType;
        }

        public InstanceType GetinstanceType()
        {
            return instanceType;
        }

        public InstanceSection GetInstanceSection()
        {
            return instanceSection;
        }

        public InstanceShape GetInstanceShapes()
        {
            return instanceShape;
        }

        public string strGuid
        {
            get
            {
                return m_guid;
            }
            set
            {
                m_guid = value;
            }
        }
    }
}
