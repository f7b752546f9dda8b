/*
 * Event data holding two strings fixed in the constructor and returned as passed through ID1 and
 * Name. Nothing validates or changes them afterwards.
 */
using System;

namespace finance_project.BoxData
{
    public class Room_arg : EventArgs
    {
        string mValue1;     //ID   room_type
        string mValue2;     //Name room_type-name

        public Room_arg(string sValue1, string sValue2)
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
