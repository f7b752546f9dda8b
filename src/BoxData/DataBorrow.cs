using System;

namespace finance_project.BoxData
{
	/// <summary>
	/// Summary description for DataBorrow.
	/// </summary>
	public class DataBorrow : EventArgs
	{
		private string Value1;
		public DataBorrow(string sValue1)
		{
			Value1 = sValue1;
		}
	
		public string BorrowNo
		{
			get	{return Value1;}
		}
	}
}
