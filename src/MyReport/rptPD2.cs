/*
 * Typed wrapper for the report embedded as rptPD2.rpt. ResourceName and FullResourceName tell
 * ReportClass which embedded resource to load. Section1 through Section5 index the loaded report
 * definition's sections 0 through 4. The overridden setters ignore what they are given.
 */
namespace finance_project.MyReport
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    public class rptPD2 : ReportClass
    {
        public rptPD2()
        {
        }

        public override bool NewGenerator
        {
            get
            {
                // Fixed at true, and the setter discards any assigned value.
                return true;
            }
            set
            {
            }
        }

        public override string ResourceName
        {
            get
            {
                // Bare file name; FullResourceName adds the namespace prefix.
                return "rptPD2.rpt";
            }
            set
            {
            }
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get
            {
                // Zero-based, so Section1 maps to index 0 and Section5 to index 4.
                return base.ReportDefinition.Sections[0];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section2
        {
            get
            {
                return base.ReportDefinition.Sections[1];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get
            {
                return base.ReportDefinition.Sections[2];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                return base.ReportDefinition.Sections[3];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section5
        {
            get
            {
                return base.ReportDefinition.Sections[4];
            }
        }

        public override string FullResourceName
        {
            get
            {
                // Builds finance_project.MyReport.rptPD2.rpt; if either part no longer matches the
                // embedded resource's name, the report cannot be found when it loads.
                return ("finance_project.MyReport." + this.ResourceName);
            }
            set
            {
            }
        }

    }
}
