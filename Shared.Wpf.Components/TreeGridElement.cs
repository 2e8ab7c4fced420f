namespace Shared.Wpf.Components;

/// <summary>
/// A tree grid's row element; wraps the item its row shows.
/// </summary>
public class TreeGridElement
{
	public object? DataItem { get; set; }
}
