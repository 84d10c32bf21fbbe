/*
 * Decides whether a product's package can be installed by running a dependency validation and a
 * system requirements check, and records every reported violation on the product. Both checks run
 * before either result is used, so violations from both are collected even when one of them fails.
 */
namespace InstallationManager.Services;

using System;
using Ardalis.GuardClauses;
using InstallationManager.Interfaces;
using IxvaTro.Common.Extensions;
using IxvaTro.SoftwareUpdateCommon.Core;
using IxvaTro.InstallationManager.Helpers;

public class CheckProductRequirementsService : ICheckProductRequirementsService
{
    private readonly ISystemRequirementsChecker systemRequirementsChecker;
    private readonly IDependencyValidator dependencyValidator;

    public CheckProductRequirementsService(ISystemRequirementsChecker systemRequirementsChecker, IDependencyValidator dependencyValidator)
    {
        this.systemRequirementsChecker = Guard.Against.Null(systemRequirementsChecker);
        this.dependencyValidator = Guard.Against.Null(dependencyValidator);
    }

    /// <summary>
    /// A null product, or a product without a package, throws ArgumentException rather than
    /// returning false.
    /// </summary>
    public bool CanProductBeInstalled(Models.Product product)
    {
        if (product?.Package != null)
        {
            // Blocks on the asynchronous validation through Result.
            var depsAreOk = dependencyValidator.ValidateDependenciesForPackage(product.Package, false).Result;
            var sysReqsAreOk = systemRequirementsChecker.DoesSystemMeetRequirements(product.Package, false);
            // Violations are read from each checker's DependencyViolations after its check has run
            // and filtered to this package's id. They are appended to DependenciesNotFulfilled
            // without clearing it first, so calling again on the same product adds the entries
            // again.
            foreach (var r in DependencyValidatorHelper.GetFailedSystemRequirementAndDependecies(
                         systemRequirementsChecker.DependencyViolations.GetViolationsByPackage(product.Package.Id)
                     )
                    )
            {
                product.DependenciesNotFulfilled.Add(r);
            }

            foreach (var r in DependencyValidatorHelper.GetFailedSystemRequirementAndDependecies(
                         dependencyValidator.DependencyViolations.GetViolationsByPackage(product.Package.Id)
                     )
                    )
            {
                product.DependenciesNotFulfilled.Add(r);
            }

            return depsAreOk && sysReqsAreOk;
        }

        throw new ArgumentException("product is not expected type");
    }
}
