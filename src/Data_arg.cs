/*
 * Carries three strings as EventArgs; the constructor stores them once, and read-only properties
 * return them, with ID2 returning the third argument sID.
 */
using System;

namespace finance_project
{
	/// <summary>
	/// Summary description for Data_arg.
	/// </summary>
		public class Data_arg : EventArgs
		{
			private string mValue1;
			private string mValue2;
			private string mID;

			public Data_arg(string sValue1, string sValue2, string sID)
			{
				mValue1 = sValue1;
				mValue2 = sValue2;
				mID = sID;
		
			}

			public string ID1
			{
				get	{return mValue1;}
			}
	
			public string Name
			{
				get	{return mValue2;}
			}

			/// <summary>
			/// Returns the constructor's third argument, not its second.
			/// </summary>
			public string ID2
			{
				get{ return mID; }
			}


		}

}
