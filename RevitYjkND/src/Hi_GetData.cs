/*
 * An empty class with only a parameterless constructor and no fields.
 */
using msclr.interop;


namespace RevitYjkND
{
    public class Hi_GetData
    {
        public Hi_GetData()
        {
        }
    }
}
