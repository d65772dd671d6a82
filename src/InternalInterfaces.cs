/*
 * Declares internal contracts with no implementation. Sources hand out record handles, and each
 * handle reports whether it is valid, exposes a value and can be released. Typed variants narrow
 * these to a generic type. Alongside them are a key index store keyed by object, a serializer that
 * is handed a LightningDB transaction for each conversion, and a disposable search session that
 * returns string lists.
 */
using System;
using System.Collections.Generic;
using LightningDB;

internal interface IRecordSource
{
    IRecordHandle GetHandle();
}

internal interface IIdProvider
{
    List<int> GetIds();
}

internal interface ITypedRecordSource<T> : IRecordSource
{
    /// <summary>
    /// Hides the base GetHandle, so an implementer must supply both. Because IValueHolder&lt;T&gt;
    /// is an IRecordHandle, the same object can serve each.
    /// </summary>
    new IValueHolder<T> GetHandle();
}

internal interface IKeyIndexStore
{
    void Assign(object key, int oid);
    IEnumerable<int> EnumerateKeys(object key);
    List<int> FindKeys(object key);
    List<int> FindValues(object key);
    List<int> ListKeys(object key);
    List<int> ListValues(object key);
    List<int> SearchKeys(object key, bool exactMatch, StringComparison comparison);
    void Reposition(object key, int oid);
    string Describe();
    void Flush();
}

internal interface IValueSerializer
{
    byte[] Serialize(object value, LightningTransaction transaction);
    object Deserialize(byte[] data, LightningTransaction transaction);
}

internal interface ISearchSession : IDisposable
{
    List<string> SelectKeys(object value);
    List<string> SelectValues(object value);
    List<string> SelectRange(object start, object end);
    List<string> SelectPrefix(object value, object options);
    List<string> SelectBetween(object start, object end);
    List<string> SelectWhere(object value, object options);
    List<string> ListAll(object value);
    List<string> ListDistinct(object value);
    List<string> ListNames(object value);
    List<string> ListTags(object value);
    List<string> ListSorted(object value);
    List<string> CountMatches(object value);
    List<string> ExistsMatch(object value);
}

internal interface IRefreshable
{
    void Refresh();
}

internal interface IValueHolder<T> : IRefreshable, IRecordHandle
{
    /// <summary>
    /// Shadows the untyped GetValue of IRecordHandle, so implementers must provide both forms.
    /// </summary>
    new T GetValue();
}

internal interface IRecordHandle
{
    bool IsValid();
    object GetValue();
    void Release();
}
