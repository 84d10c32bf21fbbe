/*
 * A dictionary that holds its keys through WeakReference, so an entry does not keep its key alive.
 * Entries sit in buckets keyed by the key's GetHashCode, and each bucket is a list of pairs.
 * Within a bucket, keys are matched by reference identity, not Equals. Entries whose keys were
 * collected are pruned lazily: each operation cleans the bucket it touches, and after a set number
 * of reads or writes Cull_ sweeps every bucket and drops empty ones. Count is kept by hand and can
 * include collected keys that have not been swept yet.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics.CodeAnalysis;

namespace GuiClr.Containers {
  public class WeakKeyDictionary<TKey, TValue> : IDictionary<TKey, TValue> {
    /// <summary>
    /// Reading a missing key returns default(TValue) instead of throwing. Assigning goes through
    /// Add, which replaces an existing value, and assigning null removes the entry.
    /// </summary>
    public TValue this[TKey key] {
      get {
        TValue item = default(TValue);
        TryGetValue(key, out item);
        return item;
      }
      set {
        Add(key, value);
      }
    }


    #region ICollection<KeyValuePair<TRefKey,TValue>> Members



    public void Add(KeyValuePair<TKey, TValue> item) {
      Add(item.Key, item.Value);
    }

    public void Add(TKey key, TValue value) {
      if (key == null) {
        throw new System.ArgumentNullException();
      }

      //Value can be null, but we don't create the dictionary entry; an existing one is removed,
      //so the null replaces the old value
      if (value == null) {
        Remove(key);
        return;
      }

      // The cull runs before the bucket is fetched because it can drop empty buckets from m_dict.
      // Fetching first could put the new pair into a list that is no longer stored. The limit is
      // passed on the eleventh write since the last reset.
      m_writeCount++;
      if (m_writeCount > mk_writeCullLimit) {
        Cull_();
      }

      List<WeakKeyDictionaryPair> list = null;
      // TryGetValue leaves list null when no bucket exists for the hash, which the next check
      // relies on.
      m_dict.TryGetValue(key.GetHashCode(), out list);

      if (list == null) {
        list = new List<WeakKeyDictionaryPair>();
        m_dict.Add(key.GetHashCode(), list);
      }
      bool need_clean = false;

      //Replaceing semantics

      foreach (WeakKeyDictionaryPair p in list) {
        // Dead entries found during the scan are only flagged here. The list is cleaned once the
        // loop ends, because removing items from a List inside its foreach would throw.
        if (p.Key.Target == null) {
          need_clean = true;
        }
        else {
          // This is a reference comparison, so two distinct key objects that are Equals are kept
          // as separate entries in the same bucket.
          if (p.Key.Target == (object)key) {
            p.Value = value;
            if (need_clean) {
              CleanList_(list);
            }
            return;
          }
        }
      }
      // Cleaning before the append keeps m_count accurate: CleanList_ subtracts the dead entries
      // it removes, and the new pair then adds one.
      if (need_clean) {
        CleanList_(list);
      }

      WeakKeyDictionaryPair pair = new WeakKeyDictionaryPair();
      pair.Key = new WeakReference(key);
      pair.Value = value;

      list.Add(pair);
      m_count++;
    }

    /// <summary>
    /// Remove marks the matching pair dead by clearing its target and value, then lets CleanList_
    /// take it out, lowering m_count by one for it and for every other dead entry in the bucket. A
    /// bucket emptied this way stays in m_dict until the next cull.
    /// </summary>
    public bool Remove(TKey key) {
      if (key == null) {
        throw new System.ArgumentNullException();
      }

      m_writeCount++;
      if (m_writeCount > mk_writeCullLimit) {
        Cull_();
      }

      List<WeakKeyDictionaryPair> list = null;
      m_dict.TryGetValue(key.GetHashCode(), out list);

      if (list == null) {
        return false;
      }

      bool item_removed = false;

      foreach (WeakKeyDictionaryPair p in list) {
        if (p.Key.Target == (object)key) {
          item_removed = true;
          p.Key.Target = null;
          p.Value = null;
          break;
        }
      }

      CleanList_(list);
      return item_removed;
    }

    public bool Remove(KeyValuePair<TKey, TValue> p) {
      if (p.Key == null) {
        throw new System.ArgumentNullException();
      }

      m_writeCount++;
      if (m_writeCount > mk_writeCullLimit) {
        Cull_();
      }

      List<WeakKeyDictionaryPair> list = null;
      m_dict.TryGetValue(p.Key.GetHashCode(), out list);

      if (list == null) {
        return false;
      }

      bool item_removed = false;

      foreach (WeakKeyDictionaryPair pair in list) {
        // The key is compared by reference; the value by reference, or by Equals for value types.
        if ((pair.Key.Target == (object)p.Key) && (pair.Value == (object)p.Value || (typeof(TValue).IsValueType && object.Equals(pair.Value, p.Value)))) {
          item_removed = true;
          pair.Key.Target = null;
          pair.Value = null;
          break;
        }
      }

      CleanList_(list);
      return item_removed;
    }



    /// <summary>
    /// Reads count against a separate, higher limit, so the hundred-and-first read since the last
    /// reset sweeps all buckets.
    /// </summary>
    public bool TryGetValue(TKey key, out TValue value) {
      if (key == null) {
        throw new System.ArgumentNullException();
      }

      m_readCount++;
      if (m_readCount > mk_readCullLimit) {
        Cull_();
      }

      List<WeakKeyDictionaryPair> list = null;
      m_dict.TryGetValue(key.GetHashCode(), out list);

      if (list == null) {
        value = default(TValue);
        return false;
      }

      bool need_clean = false;

      foreach (WeakKeyDictionaryPair p in list) {
        if (p.Key.Target == null) {
          need_clean = true;
        }
        else {
          if (p.Key.Target == (object)key) {
            if (need_clean) {
              CleanList_(list);
            }

            value = (TValue)p.Value;
            return true;
          }
        }
      }
      if (need_clean) {
        CleanList_(list);
      }

      value = default(TValue);
      return false;
    }
    #endregion

    #region IEnumerable<KeyValuePair<TRefKey, TValue>> Members
    //ATTENTION! This function call is dengerous! Reason: you will
    //loose object references returned by this enumerator unless
    //you keep objects alive. The returned object will be 
    //available but enynymous.
    //Normal usage: iterate over key value pairs and acces both object and value
    //in foreach loop
    public IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator() {
      return GetEnumerator_();
    }
    #endregion

    #region IEnumerable Members

    IEnumerator IEnumerable.GetEnumerator() {
      return GetEnumerator_();
    }

    #endregion

    /// <summary>
    /// The pairs are copied into a list when the call is made, so the dictionary can change during
    /// iteration without breaking it. Entries whose keys were collected but not yet cleaned out are
    /// copied as well.
    /// </summary>
    public IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator_() {
      List<KeyValuePair<TKey, TValue>> list = new List<KeyValuePair<TKey, TValue>>();

      foreach (List<WeakKeyDictionaryPair> l in m_dict.Values) {
        foreach (WeakKeyDictionaryPair pair in l) {
          list.Add(
            new KeyValuePair<TKey, TValue>((TKey)pair.Key.Target,
                                           (TValue)pair.Value));
        }
      }

      return list.GetEnumerator();
    }

    public void Clear() {
      m_dict.Clear();
      m_count = 0;
      m_readCount = 0;
      m_writeCount = 0;
    }

    #region ICollection Members

    public ICollection<TKey> Keys {
      get {
        throw new System.NotImplementedException();
      }
    }

    public ICollection<TValue> Values {
      get {
        throw new System.NotImplementedException();
      }
    }

    public void CopyTo(KeyValuePair<TKey, TValue>[] array, int arrayIndex) {
      throw new System.NotImplementedException();
    }
    #endregion

    #region ICollection Members

    public bool IsReadOnly {
      get {
        return false;
      }
    }

    public int Count {
      get {
        return m_count;
      }
    }

    /// <summary>
    /// This is the same scan as TryGetValue, without reading the value.
    /// </summary>
    public bool ContainsKey(TKey key) {
      if (key == null) {
        throw new System.ArgumentNullException();
      }

      m_readCount++;
      if (m_readCount > mk_readCullLimit) {
        Cull_();
      }

      List<WeakKeyDictionaryPair> list = null;
      m_dict.TryGetValue(key.GetHashCode(), out list);

      if (list == null) {
        return false;
      }

      bool need_clean = false;

      foreach (WeakKeyDictionaryPair p in list) {
        if (p.Key.Target == null) {
          need_clean = true;
        }
        else {
          if (p.Key.Target == (object)key) {
            if (need_clean) {
              CleanList_(list);
            }

            return true;
          }
        }
      }
      if (need_clean) {
        CleanList_(list);
      }

      return false;
    }

    /// <summary>
    /// A pair matches only when the key is the same object and the value agrees under the rule
    /// given in Remove.
    /// </summary>
    public bool Contains(KeyValuePair<TKey, TValue> p) {
      if (p.Key == null) {
        throw new System.ArgumentNullException();
      }

      m_readCount++;
      if (m_readCount > mk_readCullLimit) {
        Cull_();
      }

      List<WeakKeyDictionaryPair> list = null;
      m_dict.TryGetValue(p.Key.GetHashCode(), out list);

      if (list == null) {
        return false;
      }

      bool need_clean = false;

      foreach (WeakKeyDictionaryPair pair in list) {
        if (pair.Key.Target == null) {
          need_clean = true;
        }
        else {
          if ((pair.Key.Target == (object)p.Key) && (pair.Value == (object)p.Value || (typeof(TValue).IsValueType && object.Equals(pair.Value, p.Value)))) {
            if (need_clean) {
              CleanList_(list);
            }

            return true;
          }
        }
      }

      if (need_clean) {
        CleanList_(list);
      }

      return false;
    }

    /// <summary>
    /// The list is rebuilt in place so that the instance stored in m_dict stays the same. Example:
    /// a bucket of three pairs with one collected key becomes two pairs, and m_count drops by one.
    /// </summary>
    private void CleanList_(List<WeakKeyDictionaryPair> list) {
      int old_count = list.Count;
      //remove all items with dead weak reference
      IEnumerable<WeakKeyDictionaryPair> newlist = new List<WeakKeyDictionaryPair>((from pair in list
                                                                                    where pair.Key.Target != null
                                                                                    select pair));
      list.Clear();
      list.AddRange(newlist);
      m_count -= old_count - list.Count;
    }

    /// <summary>
    /// Empty buckets are gathered first and removed after the loop, because removing keys from
    /// m_dict while enumerating its Keys would throw.
    /// </summary>
    private void Cull_() {
      //Should remove empty entries and list entries with no references

      List<int> invalid_hashes = new List<int>();

      foreach (int key in m_dict.Keys) {
        if (m_dict[key] == null)
          invalid_hashes.Add(key);
        else {
          CleanList_(m_dict[key]);

          if (m_dict[key].Count == 0) {
            invalid_hashes.Add(key);
          }
        }
      }

      foreach (int invalid_key in invalid_hashes) {
        m_dict.Remove(invalid_key);
      }

      //and reset counters
      m_readCount = 0;
      m_writeCount = 0;
    }

    #endregion
    private Dictionary<int, List<WeakKeyDictionaryPair>> m_dict = new Dictionary<int, List<WeakKeyDictionaryPair>>();
    private int m_count = 0;

    private int m_readCount = 0;
    private int m_writeCount = 0;

    const int mk_readCullLimit = 100; //Test this and make empirical choise
    const int mk_writeCullLimit = 10; //Test this and make empirical choise
  }
}
