/*
 * Shows the error page by resolving an ErrorPageViewModel from the service provider, setting the
 * error type and the optional retry and abort commands on it, and sending it in a NavigateToPage
 * message through the messenger.
 */
using Ardalis.GuardClauses;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.DependencyInjection;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Extensions;
using IxvaTro.InstallationManager.Enums;
using IxvaTro.InstallationManager.Messages;
using IxvaTro.InstallationManager.ViewModels;
using System;
using System.Windows.Input;

namespace IxvaTro.InstallationManager.Helpers;

[Component(lifetime: ComponentLifetime.Transient)]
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
        var errorPageViewModel = this.serviceProvider.GetRequiredService<ErrorPageViewModel>();
        Guard.Against.Null(errorPageViewModel, null, "viewModel");

        // The view model is filled in before the message is sent, so receivers see the final
        // values; null commands are stored unchanged.
        errorPageViewModel.ErrorType = errorType;
        errorPageViewModel.RetryCommand = retryCommand;
        errorPageViewModel.AbortCommand = abortCommand;

        this.messenger.Send(new NavigateToPage { PageViewModel = errorPageViewModel });
    }
}
