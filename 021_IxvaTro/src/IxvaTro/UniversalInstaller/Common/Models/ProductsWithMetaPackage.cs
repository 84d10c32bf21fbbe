/*
 * Groups products with an optional meta package; Products starts as an empty sequence rather than
 * null.
 */
using System.Collections.Generic;
using System.Linq;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;

namespace IxvaTro.UniversalInstaller.Common.Models;

public class ProductsWithMetaPackage
{
	public SoftwarePackage? MetaPackage { get; set; }

	public IEnumerable<global::InstallationManager.Models.Product> Products { get; set; } = Enumerable.Empty<global::InstallationManager.Models.Product>();
}
