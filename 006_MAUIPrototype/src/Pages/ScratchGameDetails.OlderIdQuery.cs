using System.Net.Http;
using Newtonsoft.Json.Converters;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Layouts;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Graphics.Text;
using Microsoft.Maui.Storage;
using static Microsoft.Maui.ApplicationModel.Permissions;
using MAUIPrototype.Pages.TemplatePages;
using MAUIPrototype.Model;
using static MAUIPrototype.Model.SqlModels;
using MAUIPrototype.Model.MenuActionsRelated;
using static MAUIPrototype.Model.Constants.UndoRelatedMessages;
using static MAUIPrototype.Model.Constants.Messages;
using static MAUIPrototype.Model.Constants.GeneralConstants;
using MAUIPrototype.Model.DisplayModels;
using CommunityToolkit.Maui.Views;

namespace MAUIPrototype.Pages;

[QueryProperty(nameof(Id), "id")]

public partial class ScratchGameDetails : TrackContentPage
{
}
