using System.Windows;

namespace Shared.Wpf.Components;

/// <summary>
/// The base window of terminal dialogs.
/// </summary>
public class TerminalDialog : Window
{
}
