/// <summary>
/// One captured decode line, as received.
/// </summary>
public sealed class StoredItem
{
    private readonly string Text;

    public StoredItem(string text)
    {
        Text = text;
    }

    public string GetText()
    {
        return Text;
    }
}
