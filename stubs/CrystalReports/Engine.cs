// Stand-in for the Crystal Reports runtime (CrystalDecisions.CrystalReports.Engine): a report
// document with the five standard sections and its parameter fields. No .rpt layout exists to
// read, so a report's parameters are the ones the form applies, by name, in that order.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : Component
    {
        private ReportDefinition reportDefinition;
        private DataDefinition dataDefinition;

        public ReportDocument()
        {
        }

        public ReportDefinition ReportDefinition
        {
            get { return reportDefinition ?? (reportDefinition = new ReportDefinition()); }
        }

        public DataDefinition DataDefinition
        {
            get { return dataDefinition ?? (dataDefinition = new DataDefinition()); }
        }

        /// <summary>The name the viewer shows: the layout's resource name, else the class name.</summary>
        internal virtual string ReportName
        {
            get { return GetType().Name; }
        }
    }

    /// <summary>Base class of the generated typed report wrappers.</summary>
    public class ReportClass : ReportDocument
    {
        public virtual string ResourceName { get; set; }

        public virtual bool NewGenerator { get; set; }

        public virtual string FullResourceName { get; set; }

        internal override string ReportName
        {
            get { return ResourceName ?? base.ReportName; }
        }
    }

    public class Section
    {
        internal Section(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    public class Sections
    {
        private readonly Section[] items;

        internal Sections(params Section[] items)
        {
            this.items = items;
        }

        public Section this[int index]
        {
            get { return items[index]; }
        }

        public int Count
        {
            get { return items.Length; }
        }
    }

    public class ReportDefinition
    {
        internal ReportDefinition()
        {
            // The five sections every report layout starts with, in layout order.
            Sections = new Sections(new Section("ReportHeaderSection1"), new Section("PageHeaderSection1"),
                new Section("DetailSection1"), new Section("ReportFooterSection1"), new Section("PageFooterSection1"));
        }

        public Sections Sections { get; private set; }
    }

    public class DataDefinition
    {
        internal DataDefinition()
        {
            ParameterFields = new ParameterFieldDefinitions();
        }

        public ParameterFieldDefinitions ParameterFields { get; private set; }
    }

    public class ParameterFieldDefinitions : IEnumerable<ParameterFieldDefinition>
    {
        private readonly List<ParameterFieldDefinition> items = new List<ParameterFieldDefinition>();

        public ParameterFieldDefinition this[int index]
        {
            get { return items[index]; }
        }

        public ParameterFieldDefinition this[string name]
        {
            get
            {
                // An unknown name adds a new, empty field in this stub; in Crystal Reports the
                // parameter fields come from the report file and looking one up never creates it.
                ParameterFieldDefinition field = items.FirstOrDefault(f => f.Name == name);
                if (field == null)
                {
                    field = new ParameterFieldDefinition(name);
                    items.Add(field);
                }
                return field;
            }
        }

        public int Count
        {
            get { return items.Count; }
        }

        public IEnumerator<ParameterFieldDefinition> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public class ParameterFieldDefinition : IParameterField
    {
        internal ParameterFieldDefinition(string name)
        {
            Name = name;
            CurrentValues = new ParameterValues();
        }

        public string Name { get; private set; }

        public ParameterValues CurrentValues { get; private set; }

        public void ApplyCurrentValues(ParameterValues values)
        {
            CurrentValues = values;
        }
    }
}
