using System.Collections;

namespace IxvaTro.Framework.AccCompat.Authorization.Strategy;

/// <summary>
/// One role's privilege bits, tagged with the policy that grants them.
/// </summary>
public record PolicyPrivilegeTuple(string PolicyId, BitArray Privileges);
