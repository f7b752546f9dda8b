namespace finance_project.BoxData
{
    /// <summary>The department picked in BoxDept: ID1 = dept_id, Name = department.</summary>
    public class Dept_arg : Room_arg
    {
        public Dept_arg(string sValue1, string sValue2) : base(sValue1, sValue2) { }
    }
}
