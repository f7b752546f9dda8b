namespace finance_project.BoxData
{
    /// <summary>The brand picked in BoxBrandDurable: ID1 = BRAND_ID, Name = BRAND_NAME.</summary>
    public class BrandDurable_arg : ModelDurable_arg
    {
        public BrandDurable_arg(string sValue1, string sValue2) : base(sValue1, sValue2) { }
    }
}
