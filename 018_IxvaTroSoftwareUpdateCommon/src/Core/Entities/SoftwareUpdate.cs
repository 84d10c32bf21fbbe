using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using DotNext.Collections.Generic;
using IxvaTro.Common.Collections;
using IxvaTro.Common.Enums;
using IxvaTro.Common.SmartEnum;
using IxvaTro.Framework.Api.Entities;
using IxvaTro.SoftwareUpdateCommon.Core.Primitives;
using Newtonsoft.Json;
using NodaTime;


namespace IxvaTro.SoftwareUpdateCommon.Core.Entities
{
/// <summary>
///   The software update represents the current state of a piece of installed software with
///   optional target state and operational status.
/// </summary>

[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.4.3.0 (Newtonsoft.Json v13.0.0.0)")]
public class SoftwareUpdate : EntityWithId
{
    #region Constructors and Destructors 

    public SoftwareUpdate(string softwarePackageId)
    {
        this.softwarePackageId = softwarePackageId;
    }

    #endregion

    #region Public Properties and Indexers 

    public override string Id
    {
        get { return id; }
        set { Set(ref id, value, Field.Id); }
    }

    public string SoftwarePackageId
    {
        get { return softwarePackageId; }
        set { Set(ref softwarePackageId, value, Field.SoftwarePackageId); }
    }

    public System.Collections.Generic.List<string> Dependencies
    {
        get { return dependencies; }
        set { Set(ref dependencies, value, Field.Dependencies); }
    }

    public NodaTime.Instant CreationTime
    {
        get { return creationTime; }
        set { Set(ref creationTime, value, Field.CreationTime); }
    }

    public SoftwareUpdateState? CurrentState
    {
        get { return currentState; }
        set { Set(ref currentState, value, Field.CurrentState); }
    }

    public SoftwareUpdateState? TargetState
    {
        get { return targetState; }
        set { Set(ref targetState, value, Field.TargetState); }
    }

    public SoftwareUpdateOperationStatus? Status
    {
        get { return status; }
        set { Set(ref status, value, Field.Status); }
    }

    public FailureReasonCodes? FailureReasonCodes
    {
        get { return failureReasonCodes; }
        set { Set(ref failureReasonCodes, value, Field.FailureReasonCodes); }
    }

    public override NodaTime.Instant LastModified
    {
        get { return lastModified; }
        set { Set(ref lastModified, value, Field.LastModified); }
    }

    public NodaTime.Instant? LastTargetModified
    {
        get { return lastTargetModified; }
        set { Set(ref lastTargetModified, value, Field.LastTargetModified); }
    }

    public bool ExplicitlyRequested
    {
        get { return explicitlyRequested; }
        set { Set(ref explicitlyRequested, value, Field.ExplicitlyRequested); }
    }

    public bool FulfillsDependency
    {
        get { return fulfillsDependency; }
        set { Set(ref fulfillsDependency, value, Field.FulfillsDependency); }
    }

    public System.Collections.Generic.List<SoftwareInstallationOp> SupportedOperations
    {
        get { return supportedOperations; }
        set { Set(ref supportedOperations, value, Field.SupportedOperations); }
    }

    public System.Collections.Generic.Dictionary<string, string> Arguments
    {
        get { return arguments; }
        set { Set(ref arguments, value, Field.Arguments); }
    }

    #endregion


    #region Public Methods 

    public bool Equals(SoftwareUpdate other)
    {
        return other is not null &&
               Id == other.Id &&
               SoftwarePackageId == other.SoftwarePackageId &&
               Dependencies.NullHandlingSequenceEqual(other.Dependencies) &&
               CreationTime == other.CreationTime &&
               CurrentState == other.CurrentState &&
               TargetState == other.TargetState &&
               Status == other.Status &&
               FailureReasonCodes == other.FailureReasonCodes &&
               LastModified == other.LastModified &&
               LastTargetModified == other.LastTargetModified &&
               ExplicitlyRequested == other.ExplicitlyRequested &&
               FulfillsDependency == other.FulfillsDependency &&
               SupportedOperations.NullHandlingSequenceEqual(other.SupportedOperations) &&
               ArgumentsEqual(Arguments, other.Arguments);
    }

    public override bool Equals(object obj)
    {
        return Equals(obj as SoftwareUpdate);
    }

    public override int GetHashCode()
    {
        return Id.GetHashCode();
    }

    public override SoftwareUpdate Clone()
    {
        return new SoftwareUpdate(SoftwarePackageId)
               {
                   Id = Id,
                   Dependencies = Dependencies is null ? null : new List<string>(Dependencies),
                   CreationTime = CreationTime,
                   CurrentState = CurrentState,
                   TargetState = TargetState,
                   Status = Status,
                   FailureReasonCodes = FailureReasonCodes,
                   LastModified = LastModified,
                   LastTargetModified = LastTargetModified,
                   ExplicitlyRequested = ExplicitlyRequested,
                   FulfillsDependency = FulfillsDependency,
                   SupportedOperations = SupportedOperations is null ? null : new List<SoftwareInstallationOp>(SupportedOperations),
                   Arguments = Arguments is null ? null : new Dictionary<string, string>(Arguments, Arguments.Comparer)
               };
    }

    public override bool Merge(object obj)
    {
        if (obj is not SoftwareUpdate other)
        {
            return false;
        }

        SoftwarePackageId = other.SoftwarePackageId;
        Dependencies = other.Dependencies;
        CreationTime = other.CreationTime;
        CurrentState = other.CurrentState;
        TargetState = other.TargetState;
        Status = other.Status;
        FailureReasonCodes = other.FailureReasonCodes;
        LastModified = other.LastModified;
        LastTargetModified = other.LastTargetModified;
        ExplicitlyRequested = other.ExplicitlyRequested;
        FulfillsDependency = other.FulfillsDependency;
        SupportedOperations = other.SupportedOperations;
        Arguments = other.Arguments;

        return IsDirty();
    }

    private static bool ArgumentsEqual(Dictionary<string, string> a, Dictionary<string, string> b)
    {
        if (ReferenceEquals(a, b))
        {
            return true;
        }

        if (a is null || b is null || a.Count != b.Count)
        {
            return false;
        }

        foreach (var pair in a)
        {
            if (!b.TryGetValue(pair.Key, out var value) || value != pair.Value)
            {
                return false;
            }
        }

        return true;
    }

    #endregion

    #region Private Fields 

    private string id = System.Guid.NewGuid().ToString();
    private string softwarePackageId;
    private System.Collections.Generic.List<string> dependencies;
    private NodaTime.Instant creationTime = NodaTime.SystemClock.Instance.GetCurrentInstant();
    private SoftwareUpdateState? currentState;
    private SoftwareUpdateState? targetState;
    private SoftwareUpdateOperationStatus? status;
    private FailureReasonCodes? failureReasonCodes;
    private NodaTime.Instant lastModified = NodaTime.SystemClock.Instance.GetCurrentInstant();
    private NodaTime.Instant? lastTargetModified;
    private bool explicitlyRequested;
    private bool fulfillsDependency;
    private System.Collections.Generic.List<SoftwareInstallationOp> supportedOperations;
    private System.Collections.Generic.Dictionary<string, string> arguments;
    #endregion

    public sealed class Field : AutoValueSmartEnum<Field>, IFieldEnum<SoftwareUpdate>
    {
    #region Constructors and Destructors

    private Field(string name, Func<SoftwareUpdate, object> accessor) : base(name)
    {
        this.Accessor = accessor;
    }

    #endregion

    #region Public Properties and Indexers

    public static Field Id = new Field(nameof(SoftwareUpdate.Id), e => e.Id);
    public static Field SoftwarePackageId = new Field(nameof(SoftwareUpdate.SoftwarePackageId), e => e.SoftwarePackageId);
    public static Field Dependencies = new Field(nameof(SoftwareUpdate.Dependencies), e => e.Dependencies);
    public static Field CreationTime = new Field(nameof(SoftwareUpdate.CreationTime), e => e.CreationTime);
    public static Field CurrentState = new Field(nameof(SoftwareUpdate.CurrentState), e => e.CurrentState);
    public static Field TargetState = new Field(nameof(SoftwareUpdate.TargetState), e => e.TargetState);
    public static Field Status = new Field(nameof(SoftwareUpdate.Status), e => e.Status);
    public static Field FailureReasonCodes = new Field(nameof(SoftwareUpdate.FailureReasonCodes), e => e.FailureReasonCodes);
    public static Field LastModified = new Field(nameof(SoftwareUpdate.LastModified), e => e.LastModified);
    public static Field LastTargetModified = new Field(nameof(SoftwareUpdate.LastTargetModified), e => e.LastTargetModified);
    public static Field ExplicitlyRequested = new Field(nameof(SoftwareUpdate.ExplicitlyRequested), e => e.ExplicitlyRequested);
    public static Field FulfillsDependency = new Field(nameof(SoftwareUpdate.FulfillsDependency), e => e.FulfillsDependency);
    public static Field SupportedOperations = new Field(nameof(SoftwareUpdate.SupportedOperations), e => e.SupportedOperations);
    public static Field Arguments = new Field(nameof(SoftwareUpdate.Arguments), e => e.Arguments);


    public Func<SoftwareUpdate, object> Accessor { get; }

    #endregion

    string IFieldEnum<SoftwareUpdate>.Name => Name;
    }
}
}
