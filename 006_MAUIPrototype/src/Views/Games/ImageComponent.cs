namespace MAUIPrototype.Views.Games;

/// <summary>
/// One ticket picture in a horizontal image strip. ImagePath takes an image name or URL, an
/// ImageSource, or an item whose ImageUrl names the picture.
/// </summary>
public class ImageComponent : ContentView
{
    public static readonly BindableProperty ImagePathProperty = BindableProperty.Create(nameof(ImagePath), typeof(object), typeof(ImageComponent), null,
        propertyChanged: (b, o, n) => ((ImageComponent)b).ShowImage(n));

    private readonly Image _image;

    public object ImagePath { get => GetValue(ImagePathProperty); set => SetValue(ImagePathProperty, value); }

    public ImageComponent()
    {
        _image = new Image { Aspect = Aspect.AspectFit, MinimumWidthRequest = 150, MaximumWidthRequest = 350 };
        Content = _image;
    }

    private void ShowImage(object path)
    {
        _image.RemoveBinding(Image.SourceProperty);
        switch (path)
        {
            case null:
                _image.Source = null;
                break;
            case string name:
                _image.Source = name;
                break;
            case ImageSource source:
                _image.Source = source;
                break;
            default:
                _image.BindingContext = path;
                _image.SetBinding(Image.SourceProperty, "ImageUrl");
                break;
        }
    }
}
