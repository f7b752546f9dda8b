/*
 * Carries two strings as event data, set once by the constructor and read back unchanged through
 * ID1 and Name. Either can be null if the caller passes null.
 */
using System;

namespace finance_project.BoxData
{
    public class ModelDurable_arg :EventArgs 
    {
        string mValue1;
        string mValue2;

        public ModelDurable_arg(string sValue1, string sValue2)
        {
            mValue1 = sValue1;
            mValue2 = sValue2;
        }
        public string ID1
        {
            get
            {
                return this.mValue1;
            }
        }
        public string Name
        {
            get
            {
                return this.mValue2;
            }
        }
    }
}
