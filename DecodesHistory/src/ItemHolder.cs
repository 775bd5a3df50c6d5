/// <summary>
/// Wraps a single StoredItem that callers store with SetStoredItem and read back with
/// GetStoredItem.
/// </summary>
public sealed class ItemHolder
{
    private StoredItem Item;

    public ItemHolder()
    {
    }

    public StoredItem GetStoredItem()
    {
        return Item;
    }

    public void SetStoredItem(StoredItem value)
    {
        Item = value;
    }

}
