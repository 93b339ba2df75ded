// Stand-in for the Microsoft.LightSwitch runtime's application model: the model fragments every
// loader hands over, read as XML, with their $(Key) texts resolved.
using System.Collections.Generic;
using System.Xml.Linq;

namespace Microsoft.LightSwitch.Model
{
    public interface IApplicationDefinition
    {
        /// <summary>The root element of every fragment, in loader order.</summary>
        IList<XElement> Fragments { get; }
    }
}
