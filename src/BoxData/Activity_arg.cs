namespace finance_project.BoxData
{
    /// <summary>The activity picked in BoxActivity: ID1 = activity_id, Name = activity_name.</summary>
    public class Activity_arg : Room_arg
    {
        public Activity_arg(string sValue1, string sValue2) : base(sValue1, sValue2) { }
    }
}
