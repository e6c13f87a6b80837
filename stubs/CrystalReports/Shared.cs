// Stand-in for the Crystal Reports runtime (CrystalDecisions.Shared): the parameter value types
// the project's forms fill, and the types its report wrappers name. No rendering engine here.
using System.Collections;

namespace CrystalDecisions.Shared
{
    /// <summary>A report parameter field (only named as a type by the wrappers).</summary>
    public interface IParameterField
    {
    }

    /// <summary>One value of a parameter.</summary>
    public class ParameterDiscreteValue
    {
        public object Value { get; set; }
    }

    /// <summary>The values handed to ParameterFieldDefinition.ApplyCurrentValues.</summary>
    public class ParameterValues : CollectionBase
    {
        public int Add(ParameterDiscreteValue value)
        {
            return List.Add(value);
        }

        public ParameterDiscreteValue this[int index]
        {
            get { return (ParameterDiscreteValue)List[index]; }
        }
    }

    /// <summary>Named by the wrappers' ToolboxBitmap attribute only.</summary>
    public class ExportOptions
    {
    }

    /// <summary>Named by ICachedReport.GetCustomizedCacheKey only.</summary>
    public class RequestContext
    {
    }
}
