// Stand-in for the toolkit's XAML namespace (xmlns:toolkit="http://schemas.microsoft.com/dotnet/2022/maui/toolkit").
using Microsoft.Maui.Controls;

[assembly: XmlnsDefinition ("http://schemas.microsoft.com/dotnet/2022/maui/toolkit", "CommunityToolkit.Maui.Views")]
[assembly: XmlnsDefinition ("http://schemas.microsoft.com/dotnet/2022/maui/toolkit", "CommunityToolkit.Maui")]
