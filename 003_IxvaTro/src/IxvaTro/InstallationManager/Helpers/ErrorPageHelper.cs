/*
 * Shows the error page: a view model is resolved from the service provider, given the error type
 * and optional retry and abort commands, then handed through the messenger to whatever handles
 * navigation messages.
 */
using System.Windows.Input;
using Ardalis.GuardClauses;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.DependencyInjection;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Extensions;
using IxvaTro.InstallationManager.Enums;
using IxvaTro.InstallationManager.Messages;
using IxvaTro.InstallationManager.ViewModels;

namespace IxvaTro.InstallationManager.Helpers;

[Component(
	ImplementsOrDoesntDependOn = typeof(IErrorPageHelper),
	Lifetime = ComponentLifetime.ContainerControlled
)]
public sealed class ErrorPageHelper : IErrorPageHelper
{
	private readonly IServiceProvider serviceProvider;
	private readonly IMessenger messenger;

	public ErrorPageHelper(IServiceProvider serviceProvider, IMessenger messenger)
	{
		this.serviceProvider = serviceProvider;
		this.messenger = messenger;
	}

	public void Navigate(ErrorType errorType, ICommand? retryCommand = null, ICommand? abortCommand = null)
	{
		var viewModel = serviceProvider.GetRequiredService<ErrorPageViewModel>();
		Guard.Against.Null(viewModel);

		// All properties are set before the message is sent, so the page has them when it opens;
		// null commands pass through unchanged.
		viewModel.ErrorType = errorType;
		viewModel.RetryCommand = retryCommand;
		viewModel.AbortCommand = abortCommand;

		messenger.Send(new NavigateToPage { PageViewModel = viewModel });
	}
}
