/*
 * Checks that selecting a null level raises no close request, while selecting a real level and
 * then cancelling each raise one, recorded in call order.
 */
using Shared.Client.Wpf.ViewModels;
using Xunit;

namespace Shared.Tests;

public class ProductStockOverviewViewModelTests
{
	[Fact]
	public void SelectAndCancelRequestClose()
	{
		var level = new AggregatedStockLevel("Milk", "Main", 3m);
		var viewModel = new ProductStockOverviewViewModel([level]);
		var closes = new List<(bool, AggregatedStockLevel?)>();
		viewModel.RequestClose += (hasResult, result) => closes.Add((hasResult, result));

		viewModel.SelectCommand.Execute(null);
		Assert.Empty(closes);
		viewModel.SelectCommand.Execute(level);
		viewModel.CancelCommand.Execute(null);

		// Tuples compare by value, so both the order and the contents of the two requests must
		// match.
		Assert.Equal([(true, level), (false, null)], closes);
	}
}
