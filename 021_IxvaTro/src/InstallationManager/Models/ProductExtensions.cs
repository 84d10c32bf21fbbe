/*
 * Flattens a product into one comma-separated line for logging, covering its name, file, versions,
 * upgrade code and status flags.
 */
using System.Text;
using Ardalis.GuardClauses;
using IxvaTro.Common.Extensions;
using IxvaTro.Common.Versioning;
using Serilog;

namespace InstallationManager.Models;

public static class ProductExtensions
{
	public static string ToLogString(this Product product)
	{
		// Throws for a null product instead of failing on the first member read.
		Guard.Against.Null(product);

		var builder = new StringBuilder();

		// Missing versions are written as None; fields are joined by a bare comma and the text
		// also ends with one.
		builder
				.Append("Product: ").Append(product.ProductName).Append(',')
				.Append("file name: ").Append(product.FileName).Append(',')
				.Append("installed version: ").Append(product.InstalledVersion?.ToSemVer2String() ?? "None").Append(',')
				.Append("bundled version: ").Append(product.BundledVersion?.ToSemVer2String() ?? "None").Append(',')
				.Append("upgrade code: ").Append(product.UpgradeCode).Append(',')
				.Append("installed: ").Append(product.IsInstalled).Append(',');

		// Only one of the two derived flags is written: upgradeable for an installed product,
		// installable otherwise.
		if (product.IsInstalled)
			builder.Append("upgradeable: ").Append(product.IsUpgradeable).Append(',');
		else
			builder.Append("installable: ").Append(product.IsInstallable).Append(',');

		builder.Append("up to date: ").Append(product.IsUpToDate).Append(',')
				.Append("size after installation: ").Append(product.SizeAfterInstallationInBytes).Append(',');

		return builder.ToString();
	}
}
