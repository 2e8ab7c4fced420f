using System.Windows;
using System.Windows.Controls;
using Shared.Wpf.Components;

namespace Shared.Wpf.Behaviors;

public static class DataGridRowHelper
{
	/// <summary>
	/// Attached bool, default false; attach to rows so each unwraps its tree node.
	/// </summary>
	public static readonly DependencyProperty BindDataContextProperty =
		DependencyProperty.RegisterAttached(
			"BindDataContext",
			typeof(bool),
			typeof(DataGridRowHelper),
			new PropertyMetadata(
				defaultValue: false,
				propertyChangedCallback: OnBindDataContextChanged));

	public static bool GetBindDataContext(DependencyObject obj) =>
		(bool)obj.GetValue(BindDataContextProperty);

	public static void SetBindDataContext(DependencyObject obj, bool value) =>
		obj.SetValue(BindDataContextProperty, value);

	// -------------------------
	// Callback
	// -------------------------

	private static void OnBindDataContextChanged(
		DependencyObject d,
		DependencyPropertyChangedEventArgs e)
	{
		// Remove the handler first, so false unsubscribes and true never adds a second one.
		if (d is not DataGridRow row)
		{
			return;
		}

		row.DataContextChanged -= Row_DataContextChanged;
		if (e.NewValue is true)
		{
			row.DataContextChanged += Row_DataContextChanged;
			// Force initial update (in case DC already set)
			UpdateRowDataContext(row);
		}
	}

	// -------------------------
	// Core logic
	// -------------------------

	private static void Row_DataContextChanged(
		object? sender,
		DependencyPropertyChangedEventArgs e)
	{
		if (sender is DataGridRow row)
		{
			UpdateRowDataContext(row);
		}
	}

	/// <summary>
	/// Setting DataContext here raises DataContextChanged again, which re-enters this method; the
	/// loop ends because DataItem is no longer a TreeGridElement. If DataItem were itself one, it
	/// would unwrap again.
	/// </summary>
	private static void UpdateRowDataContext(DataGridRow row)
	{
		// Check if current DataContext is a TreeGridElement
		if (row.DataContext is TreeGridElement element)
		{
			// Swap DataContext to the inner item
			row.DataContext = element.DataItem;
		}
	}
}
