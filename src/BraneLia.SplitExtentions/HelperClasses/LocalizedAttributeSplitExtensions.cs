/*
 * Supplies a description attribute whose text is rebuilt on every read from a key, a default
 * value, and fixed text placed before and after it.
 */
using BraneLia.Utilities;
using System.ComponentModel;
using System.Windows.Markup;

namespace BraneLia.SplitExtentions.HelperClasses;

public class LocalizedAttributeSplitExtensions : DescriptionAttribute
{
    string _defaultValue;
    string _postfix;
    string _prefix;

    public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue, string prefix, string postfix) : base(displayNameKey)
    {
        _defaultValue = defaultValue;
        _prefix = prefix;
        _postfix = postfix;
    }

    /// <summary>
    /// Empty prefix and postfix make Description return the fetched text alone.
    /// </summary>
    public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue) : this(displayNameKey, defaultValue, "", "")
    {
    }

    public override string Description
    {
        get
        {
            // DescriptionValue holds the key passed to the base constructor, not a resolved text.
            return _prefix + Ac.Mui.Localization.GetString(DescriptionValue, _defaultValue) + _postfix;
        }
    }
}
