namespace IxvaTro.AccCompat.Concurrency;

/// <summary>
/// Flags indicating the readiness state of a pending entity before it can be persisted.
/// </summary>
[Flags]
public enum PendingEntityStates
{
    None = 0,
    UserInDb = 1 << 0,
    GroupInDb = 1 << 1,
    RoleNameReady = 1 << 2,
    RolePrivilegesReady = 1 << 3,
    PolicyInDb = 1 << 4,
    ResourceNodeInDb = 1 << 5,
    BookmarkCreated = 1 << 6,
    BookmarkStatusConfirmed = 1 << 7,
    DeviceCredentialsAdded = 1 << 8,
    DeviceBasicInfoAdded = 1 << 9,
    /// <summary>
    /// Each single state takes its own bit, so a new state must use the next free shift to avoid
    /// overlapping an existing one.
    /// </summary>
    RoleInDb = 1 << 10,
    EntityInDb = 1 << 11,

    // Combinations
    UserGroupJoinReady = UserInDb | GroupInDb,
    PolicyGroupJoinReady = PolicyInDb | GroupInDb,
    PolicyRoleJoinReady = PolicyInDb | RoleInDb,
    RoleReady = RoleNameReady | RolePrivilegesReady,
    AccessEntryReady = PolicyInDb | ResourceNodeInDb,
    BookmarkReady = BookmarkCreated | BookmarkStatusConfirmed,
    DeviceReady = DeviceCredentialsAdded | DeviceBasicInfoAdded,
    /// <summary>
    /// WebLinkReady, MapReady and SavedViewReady share one value, so they compare equal and one
    /// cannot be told from another by value.
    /// </summary>
    WebLinkReady = ResourceNodeInDb,
    MapReady = ResourceNodeInDb,
    SavedViewReady = ResourceNodeInDb
}

/// <summary>
/// A cache entry holder that keeps track of a pending entity, its readiness states,
/// and the time at which it was created in the cache.
/// </summary>
public interface IPendingEntityHolder
{
    /// <summary>
    /// The pending entity object.
    /// </summary>
    object Entity { get; }

    /// <summary>
    /// The time at which this holder was created.
    /// </summary>
    DateTime CreatedTime { get; }

    /// <summary>
    /// Whether all required states have been marked, i.e. the entity is ready to be persisted.
    /// </summary>
    bool IsReady { get; }

    /// <summary>
    /// The readiness state flags of this entity.
    /// </summary>
    PendingEntityStates States { get; set; }
}
