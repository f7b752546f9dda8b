using System;

namespace finance_project
{
    /// <summary>
    /// Carries the result of frmCutFaculty2Edit to frmCutFacultyEdit through its DataUpdate event
    /// ("1" after a saved edit), as Data_arg2 does for frmCutFaculty2.
    /// </summary>
    public class CutPoEdit_arg : EventArgs
    {
        private string mValue1;

        public CutPoEdit_arg(string sValue1)
        {
            mValue1 = sValue1;
        }

        public string ID1
        {
            get { return mValue1; }
        }
    }
}
