/*
 * Exposes a sequence of component configuration documentation entries through one read-only
 * property.
 */
using System.Collections.Generic;

namespace IxvaTro.Common.Configuration.AutoDoc;

public interface IConfigHelp
{
    IEnumerable<ComponentConfigDocumentation> Documentation { get; }
}
