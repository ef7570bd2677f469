namespace Norvarel.Core.ViewModels.Match.Items;

/// <summary>
/// One key and value of a generic match row; the empty one fills a missing column.
/// </summary>
public class MatchGenericKeyValue
{
    public string Key { get; }

    public string Value { get; }

    public MatchGenericKeyValue() : this(string.Empty, string.Empty)
    {
    }

    public MatchGenericKeyValue(string key, string value)
    {
        Key = key;
        Value = value;
    }
}
