/*
 * Gives derived entities such as Building and Buildingstorey a name, a label number and a property
 * value, each with a getter and setter.
 */
namespace Transferdata
{
    public class Base
    {
        string name = "";

        int LabelNub = 0;
        /// <summary>
        /// Each instance gets its own PropertyValue until SetProperty replaces it.
        /// </summary>
        PropertyValue property=new PropertyValue();        

        public Base() { }

        public string GetName()
        {
            return name;
        }

        public void SetName(string mName)
        {
            name = mName;
        }

        public int GetLable() 
        {
            return LabelNub;
        }

        public void SetLable(int mLabel)
        {
            LabelNub = mLabel;
        }
        public PropertyValue GetProperty() 
        {
            return property;
        }

        public void SetProperty(PropertyValue mvalue)
        {
            property = mvalue;
        }
    }
}
