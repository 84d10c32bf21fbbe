/*
 * Tracks field changes since the last save: Set stores a value only when it differs and marks that
 * field in a bit set; IsDirty reports whether any change exists, and AfterSaving resets it.
 */
using System.Collections;
using System.Collections.Generic;
using Ardalis.GuardClauses;
using Ardalis.SmartEnum;
using IxvaTro.Common.SmartEnum;

namespace IxvaTro.Framework.Api.Entities
{
  public abstract class EntityBase
  {
    private BitArray dirtyFields;

    public abstract EntityBase Clone();

    public abstract bool Merge(object obj);

    protected virtual void OnDirty()
    {

    }

    protected bool Set<TField, TEnum>(ref TField storage, TField value, TEnum field, IEqualityComparer<TField> comparer = default) where TEnum : SmartEnum<TEnum, int>
    {
      var areEqual = (comparer ?? EqualityComparer<TField>.Default).Equals(storage, value);

      if (areEqual)
      {
        return false;
      }

      storage = value;
      Guard.Against.Null(field, nameof(field));

      // OnDirty fires once per dirty cycle, only when the first change arrives after construction
      // or after AfterSaving.
      if (dirtyFields is null)
      {
        dirtyFields = new BitArray(field.Value);
        OnDirty();
      }

      dirtyFields.Set(field);

      return true;
    }

    public virtual bool IsDirty() => dirtyFields is not null;

    public void AfterSaving() => dirtyFields = null;
  }
}
