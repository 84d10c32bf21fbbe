using IxvaTro.Framework.Api.Entities.Schema;
using System.CodeDom.Compiler;

namespace IxvaTro.Framework.Api.Models.Entities {
    [GeneratedCode("IxvaTro.CodeGen", "1.0")]
    public class AuthDbSchema : ISchema {
        public string Name => "auth";

        internal static IEnumerable<Entity> GetSchema() {
            // Process entities
            var entities = new List<Entity>();
            {
                // AccessEntry
                {
                    // Properties
                    var properties = new List<EntityProperty>();
                    var idEntityProperty = new EntityProperty("Id", "id", true, null);
                    properties.Add(idEntityProperty);
                    var policyIdEntityProperty = new EntityProperty("PolicyId", "policy_id", true, null);
                    properties.Add(policyIdEntityProperty);
                    var resourceNodeIdEntityProperty = new EntityProperty("ResourceNodeId", "resource_node_id", true, null);
                    properties.Add(resourceNodeIdEntityProperty);
                    var privilegesEntityProperty = new EntityProperty("Privileges", "privileges", true, null);
                    properties.Add(privilegesEntityProperty);
                    var createdDateEntityProperty = new EntityProperty("CreatedDate", "created_date", true, null);
                    properties.Add(createdDateEntityProperty);
                    var lastModifiedEntityProperty = new EntityProperty("LastModified", "last_modified", true, null);
                    properties.Add(lastModifiedEntityProperty);
                    // References
                    var references = new List<EntityReference>();
                    references.Add(new EntityReference(typeof(Policy), policyIdEntityProperty) { Key = [policyIdEntityProperty] });
                    references.Add(new EntityReference(typeof(ResourceNode), resourceNodeIdEntityProperty) { Key = [resourceNodeIdEntityProperty] });
                    // Indexes
                    var indexes = new List<EntityIndex> { (new EntityIndex([policyIdEntityProperty])), (new EntityIndex([resourceNodeIdEntityProperty])) };
                    // UniqueConstraints
                    var uniqueConstraints = new List<EntityUniqueConstraint> { };
                    // Entity
                    var entity = new Entity(typeof(AccessEntry), "vms_access_entry", properties, [idEntityProperty], references, indexes, uniqueConstraints);
                    entities.Add(entity);
                }
                // Group
                {
                    // Properties
                    var properties = new List<EntityProperty>();
                    var idEntityProperty = new EntityProperty("Id", "id", true, null);
                    properties.Add(idEntityProperty);
                    var nameEntityProperty = new EntityProperty("Name", "name", true, null);
                    properties.Add(nameEntityProperty);
                    var isUnityEntityProperty = new EntityProperty("IsUnity", "is_unity", true, null);
                    properties.Add(isUnityEntityProperty);
                    var createdDateEntityProperty = new EntityProperty("CreatedDate", "created_date", true, null);
                    properties.Add(createdDateEntityProperty);
                    var lastModifiedEntityProperty = new EntityProperty("LastModified", "last_modified", true, null);
                    properties.Add(lastModifiedEntityProperty);
                    // References
                    var references = new List<EntityReference> { (new EntityReference(typeof(User), new EntityProperty("Users", "n/a", false, null)) { IsNavigationOnlyProperty = true, IsSkipNavigationProperty = true, JoinTableName = "vms_user_group_join", InverseNavigationPropertyName = "Groups" }), (new EntityReference(typeof(Policy), new EntityProperty("Policies", "n/a", false, null)) { IsNavigationOnlyProperty = true, IsSkipNavigationProperty = true, JoinTableName = "vms_policy_group_join", InverseNavigationPropertyName = "Groups" }) };
                    // Indexes
                    var indexes = new List<EntityIndex> { (new EntityIndex([idEntityProperty])), (new EntityIndex([isUnityEntityProperty])) };
                    // UniqueConstraints
                    var uniqueConstraints = new List<EntityUniqueConstraint> { };
                    // Entity
                    var entity = new Entity(typeof(Group), "vms_group", properties, [idEntityProperty], references, indexes, uniqueConstraints);
                    entities.Add(entity);
                }
                // Policy
                {
                    // Properties
                    var properties = new List<EntityProperty>();
                    var idEntityProperty = new EntityProperty("Id", "id", true, null);
                    properties.Add(idEntityProperty);
                    var nameEntityProperty = new EntityProperty("Name", "name", true, null);
                    properties.Add(nameEntityProperty);
                    var isUnityEntityProperty = new EntityProperty("IsUnity", "is_unity", true, null);
                    properties.Add(isUnityEntityProperty);
                    var isDeletedEntityProperty = new EntityProperty("IsDeleted", "is_deleted", false, null);
                    properties.Add(isDeletedEntityProperty);
                    var createdDateEntityProperty = new EntityProperty("CreatedDate", "created_date", true, null);
                    properties.Add(createdDateEntityProperty);
                    var lastModifiedEntityProperty = new EntityProperty("LastModified", "last_modified", true, null);
                    properties.Add(lastModifiedEntityProperty);
                    // References
                    var references = new List<EntityReference> { (new EntityReference(typeof(Group), new EntityProperty("Groups", "n/a", false, null)) { IsNavigationOnlyProperty = true, IsSkipNavigationProperty = true, JoinTableName = "vms_policy_group_join", InverseNavigationPropertyName = "Policies" }), (new EntityReference(typeof(Role), new EntityProperty("Roles", "n/a", false, null)) { IsNavigationOnlyProperty = true, IsSkipNavigationProperty = true, JoinTableName = "vms_policy_role_join", InverseNavigationPropertyName = "Policies" }), (new EntityReference(typeof(AccessEntry), new EntityProperty("AccessEntries", "n/a", false, null)) { IsNavigationOnlyProperty = true }) };
                    // Indexes
                    var indexes = new List<EntityIndex> { (new EntityIndex([idEntityProperty])), (new EntityIndex([isUnityEntityProperty])), (new EntityIndex([isDeletedEntityProperty])) };
                    // UniqueConstraints
                    var uniqueConstraints = new List<EntityUniqueConstraint> { };
                    // Entity
                    var entity = new Entity(typeof(Policy), "vms_policy", properties, [idEntityProperty], references, indexes, uniqueConstraints);
                    entities.Add(entity);
                }
                // PolicyGroupJoin
                {
                    // Properties
                    var properties = new List<EntityProperty>();
                    var groupIdEntityProperty = new EntityProperty("GroupId", "group_id", true, null);
                    properties.Add(groupIdEntityProperty);
                    var policyIdEntityProperty = new EntityProperty("PolicyId", "policy_id", true, null);
                    properties.Add(policyIdEntityProperty);
                    var createdDateEntityProperty = new EntityProperty("CreatedDate", "created_date", true, null);
                    properties.Add(createdDateEntityProperty);
                    // References
                    var references = new List<EntityReference>();
                    references.Add(new EntityReference(typeof(Group), groupIdEntityProperty) { Key = [groupIdEntityProperty] });
                    references.Add(new EntityReference(typeof(Policy), policyIdEntityProperty) { Key = [policyIdEntityProperty] });
                    // Indexes
                    var indexes = new List<EntityIndex> { (new EntityIndex([groupIdEntityProperty])), (new EntityIndex([policyIdEntityProperty])) };
                    // UniqueConstraints
                    var uniqueConstraints = new List<EntityUniqueConstraint> { };
                    // Entity
                    var entity = new Entity(typeof(PolicyGroupJoin), "vms_policy_group_join", properties, [policyIdEntityProperty, groupIdEntityProperty], references, indexes, uniqueConstraints);
                    entities.Add(entity);
                }
                // PolicyRoleJoin
                {
                    // Properties
                    var properties = new List<EntityProperty>();
                    var policyIdEntityProperty = new EntityProperty("PolicyId", "policy_id", true, null);
                    properties.Add(policyIdEntityProperty);
                    var roleIdEntityProperty = new EntityProperty("RoleId", "role_id", true, null);
                    properties.Add(roleIdEntityProperty);
                    var createdDateEntityProperty = new EntityProperty("CreatedDate", "created_date", true, null);
                    properties.Add(createdDateEntityProperty);
                    // References
                    var references = new List<EntityReference>();
                    references.Add(new EntityReference(typeof(Policy), policyIdEntityProperty) { Key = [policyIdEntityProperty] });
                    references.Add(new EntityReference(typeof(Role), roleIdEntityProperty) { Key = [roleIdEntityProperty] });
                    // Indexes
                    var indexes = new List<EntityIndex> { (new EntityIndex([policyIdEntityProperty])), (new EntityIndex([roleIdEntityProperty])) };
                    // UniqueConstraints
                    var uniqueConstraints = new List<EntityUniqueConstraint> { };
                    // Entity
                    var entity = new Entity(typeof(PolicyRoleJoin), "vms_policy_role_join", properties, [policyIdEntityProperty, roleIdEntityProperty], references, indexes, uniqueConstraints);
                    entities.Add(entity);
                }
                // Role
                {
                    // Properties
                    var properties = new List<EntityProperty>();
                    var idEntityProperty = new EntityProperty("Id", "id", true, null);
                    properties.Add(idEntityProperty);
                    var nameEntityProperty = new EntityProperty("Name", "name", true, null);
                    properties.Add(nameEntityProperty);
                    var privilegesEntityProperty = new EntityProperty("Privileges", "privileges", true, null);
                    properties.Add(privilegesEntityProperty);
                    var isUnityEntityProperty = new EntityProperty("IsUnity", "is_unity", true, null);
                    properties.Add(isUnityEntityProperty);
                    var unknownPrivilegesEntityProperty = new EntityProperty("UnknownPrivileges", "unknown_privileges", false, null);
                    properties.Add(unknownPrivilegesEntityProperty);
                    var createdDateEntityProperty = new EntityProperty("CreatedDate", "created_date", true, null);
                    properties.Add(createdDateEntityProperty);
                    var lastModifiedEntityProperty = new EntityProperty("LastModified", "last_modified", true, null);
                    properties.Add(lastModifiedEntityProperty);
                    // References
                    var references = new List<EntityReference> { (new EntityReference(typeof(Policy), new EntityProperty("Policies", "n/a", false, null)) { IsNavigationOnlyProperty = true, IsSkipNavigationProperty = true, JoinTableName = "vms_policy_role_join", InverseNavigationPropertyName = "Roles" }) };
                    // Indexes
                    var indexes = new List<EntityIndex> { (new EntityIndex([idEntityProperty])), (new EntityIndex([isUnityEntityProperty])) };
                    // UniqueConstraints
                    var uniqueConstraints = new List<EntityUniqueConstraint> { };
                    // Entity
                    var entity = new Entity(typeof(Role), "vms_role", properties, [idEntityProperty], references, indexes, uniqueConstraints);
                    entities.Add(entity);
                }
                // User
                {
                    // Properties
                    var properties = new List<EntityProperty>();
                    var idEntityProperty = new EntityProperty("Id", "id", true, null);
                    properties.Add(idEntityProperty);
                    var firstNameEntityProperty = new EntityProperty("FirstName", "first_name", false, null);
                    properties.Add(firstNameEntityProperty);
                    var lastNameEntityProperty = new EntityProperty("LastName", "last_name", false, null);
                    properties.Add(lastNameEntityProperty);
                    var emailEntityProperty = new EntityProperty("Email", "email", false, null);
                    properties.Add(emailEntityProperty);
                    var phoneNumberEntityProperty = new EntityProperty("PhoneNumber", "phone_number", false, null);
                    properties.Add(phoneNumberEntityProperty);
                    var createdDateEntityProperty = new EntityProperty("CreatedDate", "created_date", true, null);
                    properties.Add(createdDateEntityProperty);
                    var lastModifiedEntityProperty = new EntityProperty("LastModified", "last_modified", true, null);
                    properties.Add(lastModifiedEntityProperty);
                    // References
                    var references = new List<EntityReference> { (new EntityReference(typeof(UserAccount), new EntityProperty("UserAccount", "n/a", false, null)) { IsNavigationOnlyProperty = true }), (new EntityReference(typeof(Group), new EntityProperty("Groups", "n/a", false, null)) { IsNavigationOnlyProperty = true, IsSkipNavigationProperty = true, JoinTableName = "vms_user_group_join", InverseNavigationPropertyName = "Users" }) };
                    // Indexes
                    var indexes = new List<EntityIndex> { (new EntityIndex([idEntityProperty])) };
                    // UniqueConstraints
                    var uniqueConstraints = new List<EntityUniqueConstraint> { };
                    // Entity
                    var entity = new Entity(typeof(User), "vms_user", properties, [idEntityProperty], references, indexes, uniqueConstraints);
                    entities.Add(entity);
                }
                // UserAccount
                {
                    // Properties
                    var properties = new List<EntityProperty>();
                    var idEntityProperty = new EntityProperty("Id", "id", true, null);
                    properties.Add(idEntityProperty);
                    var userIdEntityProperty = new EntityProperty("UserId", "user_id", true, null);
                    properties.Add(userIdEntityProperty);
                    var usernameEntityProperty = new EntityProperty("Username", "username", true, null);
                    properties.Add(usernameEntityProperty);
                    var canDeleteEntityProperty = new EntityProperty("CanDelete", "can_delete", false, null);
                    properties.Add(canDeleteEntityProperty);
                    var canDisableEntityProperty = new EntityProperty("CanDisable", "can_disable", false, null);
                    properties.Add(canDisableEntityProperty);
                    var canEditGroupMembershipEntityProperty = new EntityProperty("CanEditGroupMembership", "can_edit_group_membership", false, null);
                    properties.Add(canEditGroupMembershipEntityProperty);
                    var enabledEntityProperty = new EntityProperty("Enabled", "enabled", true, null);
                    properties.Add(enabledEntityProperty);
                    var inactivityTimeoutEntityProperty = new EntityProperty("InactivityTimeout", "inactivity_timeout", false, null);
                    properties.Add(inactivityTimeoutEntityProperty);
                    var passwordExpirationEntityProperty = new EntityProperty("PasswordExpiration", "password_expiration", false, null);
                    properties.Add(passwordExpirationEntityProperty);
                    var passwordChangedOnEntityProperty = new EntityProperty("PasswordChangedOn", "password_changed_on", false, null);
                    properties.Add(passwordChangedOnEntityProperty);
                    var passwordChangeNextLoginEntityProperty = new EntityProperty("PasswordChangeNextLogin", "password_change_next_login", false, null);
                    properties.Add(passwordChangeNextLoginEntityProperty);
                    var cloudEnabledEntityProperty = new EntityProperty("CloudEnabled", "cloud_enabled", true, null);
                    properties.Add(cloudEnabledEntityProperty);
                    var cloudUsernameEntityProperty = new EntityProperty("CloudUsername", "cloud_username", false, null);
                    properties.Add(cloudUsernameEntityProperty);
                    var accountTypeEntityProperty = new EntityProperty("AccountType", "account_type", true, null);
                    properties.Add(accountTypeEntityProperty);
                    var subjectIdEntityProperty = new EntityProperty("SubjectId", "subject_id", false, null);
                    properties.Add(subjectIdEntityProperty);
                    var issuerIdEntityProperty = new EntityProperty("IssuerId", "issuer_id", false, null);
                    properties.Add(issuerIdEntityProperty);
                    var createdDateEntityProperty = new EntityProperty("CreatedDate", "created_date", true, null);
                    properties.Add(createdDateEntityProperty);
                    var lastModifiedEntityProperty = new EntityProperty("LastModified", "last_modified", true, null);
                    properties.Add(lastModifiedEntityProperty);
                    // References
                    var references = new List<EntityReference>();
                    references.Add(new EntityReference(typeof(User), userIdEntityProperty) { Key = [userIdEntityProperty] });
                    // Indexes
                    var indexes = new List<EntityIndex> { (new EntityIndex([userIdEntityProperty])), (new EntityIndex([usernameEntityProperty])) };
                    // UniqueConstraints
                    var uniqueConstraints = new List<EntityUniqueConstraint> { };
                    // Entity
                    var entity = new Entity(typeof(UserAccount), "vms_user_account", properties, [idEntityProperty], references, indexes, uniqueConstraints);
                    entities.Add(entity);
                }
                // UserGroupJoin
                {
                    // Properties
                    var properties = new List<EntityProperty>();
                    var userIdEntityProperty = new EntityProperty("UserId", "user_id", true, null);
                    properties.Add(userIdEntityProperty);
                    var groupIdEntityProperty = new EntityProperty("GroupId", "group_id", true, null);
                    properties.Add(groupIdEntityProperty);
                    var createdDateEntityProperty = new EntityProperty("CreatedDate", "created_date", true, null);
                    properties.Add(createdDateEntityProperty);
                    // References
                    var references = new List<EntityReference>();
                    references.Add(new EntityReference(typeof(User), userIdEntityProperty) { Key = [userIdEntityProperty] });
                    references.Add(new EntityReference(typeof(Group), groupIdEntityProperty) { Key = [groupIdEntityProperty] });
                    // Indexes
                    var indexes = new List<EntityIndex> { (new EntityIndex([userIdEntityProperty])), (new EntityIndex([groupIdEntityProperty])) };
                    // UniqueConstraints
                    var uniqueConstraints = new List<EntityUniqueConstraint> { };
                    // Entity
                    var entity = new Entity(typeof(UserGroupJoin), "vms_user_group_join", properties, [userIdEntityProperty, groupIdEntityProperty], references, indexes, uniqueConstraints);
                    entities.Add(entity);
                }
            }
            return entities;
        }

        public IEnumerable<Entity> Entities { get; } = GetSchema();
    }
}
