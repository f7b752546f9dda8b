/*
 * Event data that carries one string, set in the constructor and read back through ID1.
 */
using System;

namespace finance_project
{
    public class Data_arg2 : EventArgs
    {
        private string mValue1;

        public Data_arg2(string sValue1)
        {
            mValue1 = sValue1;
        }

        public string ID1
        {
            get { return mValue1; }
        }
    }
}
