using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;
using System;
using System.ComponentModel;

namespace MAUIPrototype.Views;

/// <summary>
/// A content view for uploading documents such as ID cards. This view displays a default upload
/// prompt until a document image is set.
/// </summary>
public partial class DocumentUploadView : ContentView
{
    public bool HasUploadedImage { get; set; } = false;
    public Action CompletionAction { get; set; }
    /// <summary>
    /// These labels follow IsFront: setting it raises their change notification.
    /// </summary>
    public string ImageLabel { get { return IsFront ? "FRONT" : "BACK"; } }
    public string DefaultImageLabel { get { return !IsFront ? "UPLOAD BACK" : "UPLOAD FRONT"; } }
    /// <summary>
    /// Not read anywhere here; the XAML names the same camera image directly.
    /// </summary>
    private static string _defaultImage { get { return  "camera_blue.png"; } }

    /// <summary>
    /// Gets or sets the image source as a string. This bindable property is used to update the displayed image.
    /// </summary>
    public string ImageSourceString
    {
        // Setting the bindable property directly, for example through a binding, skips this setter
        // and its SetImageSource call; only assignment through the CLR property swaps the view.
        get => (string)GetValue(ImageSourceStringProperty);
        set
        {
            SetValue(ImageSourceStringProperty, value);
            // A null value only stores null and leaves the visible state alone, which lets
            // SetDefaultImageSource clear this without showing the uploaded stack again.
            if (value != null)
            {
                SetImageSource(ImageSourceString);
            }
        }
    }

    public bool IsFront
    {
        get => (bool)GetValue(IsFrontProperty);
        set => SetValue(IsFrontProperty, value);
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="DocumentUploadView"/> class.
    /// </summary>
    public DocumentUploadView()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Sets the image source for the uploaded document and toggles the visibility of the default
    /// and uploaded views.
    /// </summary>
    /// <param name="imageSource">The file path or URI of the image source.</param>
    public void SetImageSource(string imageSource)
    {
        // Any non-null string counts as an upload, including an empty one, because nothing checks
        // that the image loads.
        cameraImage.Source = imageSource;
        HasUploadedImage = true;
        defaultView.IsVisible = false;
        uploadedStack.IsVisible = true;

    }
    /// <summary>
    /// Resets the image to its default state by clearing the image source and showing the default
    /// upload view.
    /// </summary>
    public void SetDefaultImageSource()
    {
        HasUploadedImage = false;
        cameraImage.Source = null;
        // This has to be null so the setter's null check skips SetImageSource; any other value
        // would flip the view back to uploaded.
        ImageSourceString = null;
        defaultView.IsVisible = true;
        uploadedStack.IsVisible = false;
        // The callback runs on every reset, including resets that happen when no image was set.
        if (CompletionAction != null)
        {
            CompletionAction();
        }
    }
    /// <summary>
    /// Event handler that calls <see cref="SetDefaultImageSource"/> to remove the uploaded image.
    /// </summary>
    /// <param name="sender">The event source.</param>
    /// <param name="e">The tap event arguments.</param>
    private void RemoveLabel_Tapped(object sender, TappedEventArgs e)
    {
        SetDefaultImageSource();
    }
    /// <summary>
    /// Bindable property representing the image source string.
    /// </summary>
    public static readonly BindableProperty ImageSourceStringProperty =
        BindableProperty.Create(
            propertyName: nameof(ImageSourceString),
            returnType: typeof(string),
            declaringType: typeof(DocumentUploadView),
            defaultValue: null,
            defaultBindingMode: BindingMode.OneWay);
    public static readonly BindableProperty IsFrontProperty = BindableProperty.Create(nameof(IsFront), typeof(bool), typeof(DocumentUploadView), false, BindingMode.OneWay,
        propertyChanged: (b, o, n) => { ((DocumentUploadView)b).OnPropertyChanged(nameof(ImageLabel)); ((DocumentUploadView)b).OnPropertyChanged(nameof(DefaultImageLabel)); });
}
