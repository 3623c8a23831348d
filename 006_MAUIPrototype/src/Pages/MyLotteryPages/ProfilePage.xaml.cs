/*
 * Defines a messenger message that carries a bool, meant for CommunityToolkit messaging to
 * announce profile photo changes.
 */
using System.Collections.Concurrent;
using System.Text.Json;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using CommunityToolkit.Mvvm.Messaging.Messages;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model.DisplayModels;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Views;
using Microsoft.Maui.Controls.Xaml;
using MAUIPrototype.Services;
using Microsoft.Extensions.DependencyInjection;

namespace MAUIPrototype.Pages.MyLotteryPages;

public class ProfilePhotoChangedMessage : ValueChangedMessage<bool>
{
    /// <summary>
    /// Passes the flag to ValueChangedMessage, which exposes it as Value.
    /// </summary>
    public ProfilePhotoChangedMessage(bool changed) : base(changed)
    {

    }
}
