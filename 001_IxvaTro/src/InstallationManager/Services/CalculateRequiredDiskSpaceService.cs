/*
 * Computes how many bytes a set of products needs for an installer workflow, either per product or
 * as one total. Each product is expanded into its dependency tree. Children that are themselves
 * among the requested products are pruned, entries without a package are dropped, the rest are
 * deduplicated by package id and then filtered by a workflow-specific eligibility test. The
 * workflow also picks which size property is summed. Workflows other than Install, Update,
 * Uninstall and Download give every product an empty set and so zero bytes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using InstallationManager.Interfaces;
using InstallationManager.Models;
using Microsoft.Extensions.Logging;
using IxvaTro.UniversalInstaller.Common.Interfaces;

namespace InstallationManager.Services
{
    public class CalculateRequiredDiskSpaceService : ICalculateRequiredDiskSpaceService
    {
        private readonly ILogger<CalculateRequiredDiskSpaceService> logger;

        public CalculateRequiredDiskSpaceService(ILogger<CalculateRequiredDiskSpaceService> logger)
        {
            this.logger = logger ?? throw new ArgumentNullException(nameof(logger));
        }

        public Dictionary<Product, long> CalculateRequiredDiskSpace(IEnumerable<Product> products, InstallerWorkflow action)
        {
            var sizeInBytes = CreateSizeFunction(action);
            
            // Each product's total covers itself and its retained dependencies, so a dependency
            // shared by two products is counted in both entries.
            return GenerateProductDictionary(products, action).ToDictionary(item => item.Key, item => item.Value.Sum(sizeInBytes));
        }
        
        public long CalculateCumulativeRequiredDiskSpace(IEnumerable<Product> products, InstallerWorkflow action)
        {
            var sizeInBytes = CreateSizeFunction(action);
            // Deduplicating by package id across all products counts shared dependencies once.
            // Roots A (5 bytes) and B (7) that both need C (10) give 15 and 17 per product, but 22
            // here.
            var list = GenerateProductDictionary(products, action).Values.SelectMany(p => p)
                .Where(p => p.Package != null)
                .DistinctBy(p => p.Package.Id);
            
            return list.Sum(sizeInBytes);
        }

        /// <summary>
        /// ToDictionary keys on the input products, so a product that appears twice in the input
        /// throws.
        /// </summary>
        private static Dictionary<Product, IEnumerable<Product>> GenerateProductDictionary(
            IEnumerable<Product> products, InstallerWorkflow action)
        {
            // The eligibility test also applies to the root product, because FlattenedProductGraph
            // includes it, so a root that fails the test contributes nothing.
            Func<Product, bool> depsFilter = action switch
                                             {
                                                 InstallerWorkflow.Install or
                                                 InstallerWorkflow.Update => p => (p.IsInstallable || p.IsUpgradeable) && p.AreMinRequirementsMet,
                                                 InstallerWorkflow.Uninstall => p => p.IsUninstallable,
                                                 InstallerWorkflow.Download => _ => true,
                                                 _ => null
                                             };

            if (depsFilter == null)
            {
                return products.ToDictionary(p => p, _ => Enumerable.Empty<Product>());
            }
        
            // A child is skipped, with its whole subtree, when its package id matches any
            // requested root, which keeps that root's size in its own entry only. products is
            // enumerated again for every such check, and the resulting sequences stay lazy until
            // they are summed.
            return products.ToDictionary(p => p, p => FlattenedProductGraph(p, child => !products.Any(rootProduct =>
                                                                                               rootProduct.Package?.Id ==
                                                                                               child.Package?.Id))
                                                                 .Where(p => p.Package != null)
                                                                 .DistinctBy(p => p.Package.Id)
                                                                 .Where(depsFilter));
        }

        /// <summary>
        /// Uninstall sums the installed size, the same property as Install and Update, while
        /// Download sums the download size.
        /// </summary>
        private static Func<Product, long> CreateSizeFunction(InstallerWorkflow action)
        {
            return action switch
                   {
                       InstallerWorkflow.Install or InstallerWorkflow.Update or InstallerWorkflow.Uninstall => product => product.SizeAfterInstallationInBytes,
                       InstallerWorkflow.Download => product => product.DownloadSizeInBytes,
                       _ => _ => 0
                   };
        }

        /// <summary>
        /// Depth-first and post-order: descendants come before the product itself, and the later
        /// DistinctBy keeps the first occurrence of each package id.
        /// </summary>
        private static IEnumerable<Product> FlattenedProductGraph(Product product, Func<Product, bool> filter) =>
            product.Products.Where(filter).SelectMany(p => FlattenedProductGraph(p, filter))
                   .Append(product);
    }
}
