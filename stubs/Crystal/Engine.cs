// Stand-in for Crystal Reports (CrystalDecisions.CrystalReports.Engine): the report classes.
// A report keeps the DataTable or DataSet handed to SetDataSource so that CrystalReportViewer
// can show its rows. No .rpt layout is loaded (ResourceName/FullResourceName are only names),
// and there is no printing and no export.
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : Component
    {
        private readonly ReportDefinition reportDefinition = new ReportDefinition();
        private readonly DataDefinition dataDefinition = new DataDefinition();

        /// <summary>The DataTable or DataSet last given to SetDataSource; null if none was.</summary>
        public object DataSource { get; private set; }

        public ReportDefinition ReportDefinition
        {
            get { return reportDefinition; }
        }

        public DataDefinition DataDefinition
        {
            get { return dataDefinition; }
        }

        public void SetDataSource(DataTable dataTable)
        {
            DataSource = dataTable;
        }

        public void SetDataSource(DataSet dataSet)
        {
            DataSource = dataSet;
        }
    }

    public class ReportClass : ReportDocument
    {
        public virtual string ResourceName { get; set; }

        public virtual bool NewGenerator { get; set; }

        public virtual string FullResourceName { get; set; }
    }

    public class ReportDefinition
    {
        private readonly Sections sections = new Sections();

        public Sections Sections
        {
            get { return sections; }
        }
    }

    /// <summary>Sections by position; a section is made the first time its index is asked for.</summary>
    public class Sections
    {
        private readonly List<Section> items = new List<Section>();

        public Section this[int index]
        {
            get
            {
                while (items.Count <= index)
                {
                    items.Add(new Section());
                }
                return items[index];
            }
        }
    }

    public class Section
    {
    }

    public class DataDefinition
    {
        private readonly ParameterFieldDefinitions parameterFields = new ParameterFieldDefinitions();

        public ParameterFieldDefinitions ParameterFields
        {
            get { return parameterFields; }
        }
    }

    /// <summary>Parameter fields by position; a field is made the first time its index is asked for.</summary>
    public class ParameterFieldDefinitions
    {
        private readonly List<ParameterFieldDefinition> items = new List<ParameterFieldDefinition>();

        public ParameterFieldDefinition this[int index]
        {
            get
            {
                while (items.Count <= index)
                {
                    items.Add(new ParameterFieldDefinition());
                }
                return items[index];
            }
        }
    }

    public class ParameterFieldDefinition : CrystalDecisions.Shared.IParameterField
    {
    }
}
