/// <summary>
/// Declares storing and retrieving a value by an object key.
/// </summary>
internal interface IKeyedStore
{
    void SetEntry(object key, object value);
    object GetEntry(object key);
}
