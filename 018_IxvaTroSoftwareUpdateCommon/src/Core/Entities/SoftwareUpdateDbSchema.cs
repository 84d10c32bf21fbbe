using System.CodeDom.Compiler;
using System.Collections.Generic;
using IxvaTro.Framework.Api.Entities.Schema;

namespace IxvaTro.SoftwareUpdateCommon.Core.Entities;

[GeneratedCode("IxvaTro.CodeGen", "1.0")]
public class SoftwareUpdateDbSchema : ISchema
{
    public string Name => "softwareupdate";

    public IEnumerable < Entity > Entities { get; } = GetSchema();

    internal static IEnumerable < Entity > GetSchema()
    {
        List < Entity > entities = new List < Entity >();
        var softwarepackageProperty = new List < EntityProperty >();
        #pragma warning disable IDE0017

        var argInstallProperty = new EntityProperty("ArgInstall", "arg_install", false, default);
        softwarepackageProperty.Add(argInstallProperty);

        var argRepairProperty = new EntityProperty("ArgRepair", "arg_repair", false, default);
        softwarepackageProperty.Add(argRepairProperty);

        var argUninstallProperty = new EntityProperty("ArgUninstall", "arg_uninstall", false, default);
        softwarepackageProperty.Add(argUninstallProperty);

        var argUpdateProperty = new EntityProperty("ArgUpdate", "arg_update", false, default);
        softwarepackageProperty.Add(argUpdateProperty);

        var argumentsProperty = new EntityProperty("Arguments", "arguments", false, default);
        softwarepackageProperty.Add(argumentsProperty);

        var categoryProperty = new EntityProperty("Category", "category", false, default);
        softwarepackageProperty.Add(categoryProperty);

        var dependenciesProperty = new EntityProperty("Dependencies", "dependencies", false, default);
        softwarepackageProperty.Add(dependenciesProperty);

        var detectCommandProperty = new EntityProperty("DetectCommand", "detect_command", false, default);
        softwarepackageProperty.Add(detectCommandProperty);

        var displayVersionProperty = new EntityProperty("DisplayVersion", "display_version", false, default);
        softwarepackageProperty.Add(displayVersionProperty);

        var hostRequirementProperty = new EntityProperty("HostRequirement", "host_requirement", false, default);
        softwarepackageProperty.Add(hostRequirementProperty);

        var idProperty = new EntityProperty("Id", "id", true, default);
        softwarepackageProperty.Add(idProperty);

        var minVersionProperty = new EntityProperty("MinVersion", "min_version", false, default);
        softwarepackageProperty.Add(minVersionProperty);

        var nameProperty = new EntityProperty("Name", "name", false, default);
        softwarepackageProperty.Add(nameProperty);

        var typeProperty = new EntityProperty("Type", "type", false, default);
        softwarepackageProperty.Add(typeProperty);

        var upgradeCodeProperty = new EntityProperty("UpgradeCode", "upgrade_code", true, default);
        softwarepackageProperty.Add(upgradeCodeProperty);

        var versionProperty = new EntityProperty("Version", "version", true, default);
        softwarepackageProperty.Add(versionProperty);

        var lastModifiedProperty = new EntityProperty("LastModified", "last_modified", true, default);
        softwarepackageProperty.Add(lastModifiedProperty);

        var fileNameProperty = new EntityProperty("FileName", "file_name", false, default);
        softwarepackageProperty.Add(fileNameProperty);

        var managementModuleFileNameProperty = new EntityProperty("ManagementModuleFileName", "management_module_file_name", false, default);
        softwarepackageProperty.Add(managementModuleFileNameProperty);

        var sizeProperty = new EntityProperty("Size", "size", false, default);
        softwarepackageProperty.Add(sizeProperty);

        var releaseNotesUriProperty = new EntityProperty("ReleaseNotesUri", "release_notes_uri", false, default);
        softwarepackageProperty.Add(releaseNotesUriProperty);

        var softwarepackageKey = new List < EntityProperty >
                           {
                               idProperty
                           };
        var softwarepackageReferences = new List < EntityReference >();
        var softwarepackageIndexes = new List < EntityIndex >();
        var softwarepackageConstraints = new List < EntityUniqueConstraint >();
        var softwarepackageEntity = new Entity(typeof(SoftwarePackage), "vms_software_package", softwarepackageProperty, softwarepackageKey, softwarepackageReferences, softwarepackageIndexes, softwarepackageConstraints);

        entities.Add(softwarepackageEntity);
        var softwareupdateProperty = new List < EntityProperty >();

        var idProperty1 = new EntityProperty("Id", "id", true, default);
        softwareupdateProperty.Add(idProperty1);

        var softwarePackageIdProperty = new EntityProperty("SoftwarePackageId", "software_package_id", true, default);
        softwareupdateProperty.Add(softwarePackageIdProperty);

        var dependenciesProperty1 = new EntityProperty("Dependencies", "dependencies", false, default);
        softwareupdateProperty.Add(dependenciesProperty1);

        var creationTimeProperty = new EntityProperty("CreationTime", "creation_time", true, default);
        softwareupdateProperty.Add(creationTimeProperty);

        var currentStateProperty = new EntityProperty("CurrentState", "current_state", false, default);
        softwareupdateProperty.Add(currentStateProperty);

        var targetStateProperty = new EntityProperty("TargetState", "target_state", false, default);
        softwareupdateProperty.Add(targetStateProperty);

        var statusProperty = new EntityProperty("Status", "status", false, default);
        softwareupdateProperty.Add(statusProperty);

        var failureReasonCodesProperty = new EntityProperty("FailureReasonCodes", "failure_reason_codes", false, default);
        softwareupdateProperty.Add(failureReasonCodesProperty);

        var lastModifiedProperty1 = new EntityProperty("LastModified", "last_modified", true, default);
        softwareupdateProperty.Add(lastModifiedProperty1);

        var lastTargetModifiedProperty = new EntityProperty("LastTargetModified", "last_target_modified", false, default);
        softwareupdateProperty.Add(lastTargetModifiedProperty);

        var explicitlyRequestedProperty = new EntityProperty("ExplicitlyRequested", "explicitly_requested", true, default);
        softwareupdateProperty.Add(explicitlyRequestedProperty);

        var fulfillsDependencyProperty = new EntityProperty("FulfillsDependency", "fulfills_dependency", true, default);
        softwareupdateProperty.Add(fulfillsDependencyProperty);

        var supportedOperationsProperty = new EntityProperty("SupportedOperations", "supported_operations", false, default);
        softwareupdateProperty.Add(supportedOperationsProperty);

        var argumentsProperty1 = new EntityProperty("Arguments", "arguments", false, default);
        softwareupdateProperty.Add(argumentsProperty1);

        var softwareupdateKey = new List < EntityProperty >
                           {
                               idProperty1
                           };
        var softwareupdateReferences = new List < EntityReference >();
        var softwareupdateIndexes = new List < EntityIndex >();
        var softwareupdateConstraints = new List < EntityUniqueConstraint >();
        var softwareupdateEntity = new Entity(typeof(SoftwareUpdate), "vms_software_update", softwareupdateProperty, softwareupdateKey, softwareupdateReferences, softwareupdateIndexes, softwareupdateConstraints);

        entities.Add(softwareupdateEntity);
        #pragma warning restore IDE0017

        return entities;
    }
}
