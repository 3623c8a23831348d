/*
 * Holds the state of an image viewer. It wraps a list of URLs into RetailerImage items, tracks the
 * current item and position, and derives whether the left and right arrows show. The item and
 * position commands route into ItemChanged and PositionChanged, which update the arrow flags and
 * raise PropertyChanged so bound views refresh. The list constructor builds the items first and
 * then selects the clicked index.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Microsoft.Maui.Controls;

namespace MAUIPrototype.Model.DisplayModels;

public class RetailerImageViewDisplayModel : INotifyPropertyChanged
{
    /// <summary>
    /// Items are only ever appended here and never cleared, so a second CreateRetailerImages call
    /// keeps the earlier items and copies all of them into RetailerImages.
    /// </summary>
    private readonly IList<RetailerImage> source;
    public ObservableCollection<RetailerImage> RetailerImages { get; private set; }
    public IList<RetailerImage> EmptyRetailerImages { get; private set; }
    public RetailerImage PreviousItem { get; set; }
    public RetailerImage CurrentItem { get; set; }
    public int PreviousPosition { get; set; }
    public int Position { get; set; }
    public int StartingPositon { get; set; }
    public bool RightArrowVisible { get; set; }
    public bool LeftArrowVisible { get; set; }

    public double ImageHeight { get; set; }
    public double ImageWidth { get; set; }

    public ICommand ItemChangedCommand
    {
        // Each read of this property returns a new Command instance.
        get { return new Command<RetailerImage>(ItemChanged); }
    }
    public ICommand PositionChangedCommand { get { return new Command<int>(PositionChanged); } }

    public RetailerImageViewDisplayModel()
    {
        source = new List<RetailerImage>();
    }

    public RetailerImageViewDisplayModel(List<string> imageUrls, int clickedImageIndex)
	{
        source = new List<RetailerImage>();

        CreateRetailerImages(imageUrls);

        SetStartItem(clickedImageIndex);
    }

    public void CreateRetailerImages(List<string>? imageUrls)
    {
        if (imageUrls == null)
        {
            return;
        }
        foreach (string imageUrl in imageUrls)
        {
            RetailerImage image = new RetailerImage()
            {
                ImageUrl = imageUrl,
            };

            source.Add(image);
        }

        RetailerImages = new ObservableCollection<RetailerImage>(source);
    }

    /// <summary>
    /// The index must lie within RetailerImages, and RetailerImages stays null if
    /// CreateRetailerImages got null, so indexing it would throw.
    /// </summary>
    public void SetStartItem(int clickedImageIndex)
    {
        StartingPositon = clickedImageIndex;

        PositionChanged(clickedImageIndex);
        ItemChanged(RetailerImages[clickedImageIndex]);
    }

    private void ItemChanged(RetailerImage item)
    {
        if (item == null)
        {
            return;
        }

        // Choosing the same reference again returns early, so no notifications fire.
        if (item == CurrentItem)
        {
            return;
        }
        else
        {
            CurrentItem = item;
            OnPropertyChanged(nameof(CurrentItem));

            // With 3 images and the item at index 2, left is true and right is 3 > 3, false; an
            // item not in the list gives IndexOf -1, so left is false and right is true.
            LeftArrowVisible = RetailerImages?.Count > 1 && RetailerImages?.IndexOf(item) > 0;
            RightArrowVisible = RetailerImages?.Count > (RetailerImages?.IndexOf(item) + 1);

            OnPropertyChanged(nameof(LeftArrowVisible));
            OnPropertyChanged(nameof(RightArrowVisible));
        }
    }

    void PositionChanged(int position)
    {
        Position = position;
        OnPropertyChanged(nameof(Position));

        // This counts source rather than RetailerImages; with one image at position 0 both arrows
        // are hidden.
        LeftArrowVisible = source.Count > 1 && Position > 0;
        RightArrowVisible = source.Count > (Position + 1);

        OnPropertyChanged(nameof(LeftArrowVisible));
        OnPropertyChanged(nameof(RightArrowVisible));
    }

    public event PropertyChangedEventHandler PropertyChanged;

    private void OnPropertyChanged([CallerMemberName] string propertyName = null) =>
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
}
