/*
 * Picks up to five touts at random for display from the collection exposed by a resolved
 * IDidYouKnowService. GetRandomCardModels shuffles an array copy, so the service's collection
 * keeps its order, then refills RandomizedTouts from the front of it.
 */
using System;
using System.Linq;
using System.Collections.ObjectModel;
using MAUIPrototype.Helpers;
using System.ComponentModel;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.ViewModel;

namespace MAUIPrototype.Model.DisplayModels;

public class DidYouKnowDisplayModel : BaseDisplayModel, INotifyPropertyChanged
{

    public event PropertyChangedEventHandler PropertyChanged;
    
    public ObservableCollection<ToutDisplayModel> RandomizedTouts { get; set; }
    

    /// <summary>
    /// Each read resolves the service again.
    /// </summary>
    public static ObservableCollection<ToutDisplayModel> Touts => ServiceHelper.GetService<IDidYouKnowService>().Touts;
    

    public DidYouKnowDisplayModel()
    {
        RandomizedTouts = new ObservableCollection<ToutDisplayModel>();
    }

    public void GetRandomCardModels(){

        if(Touts == null) return;

        var ValidTouts = Touts?.ToList()?.ToArray();

        // An empty source returns before Clear, so the previous selection stays shown.
        if (ValidTouts == null || ValidTouts.Count() == 0) return;

        Shuffle(ValidTouts);

        RandomizedTouts.Clear();

        // With fewer than five touts, all of them are added in shuffled order.
        for (int i = 0; i < 5 && i < ValidTouts.Length; i++)
        {
            RandomizedTouts.Add(ValidTouts[i]);
        }
    }

    private static void Shuffle<T>(T[] array)
    {
        var random = new Random();
        int n = array.Length;

        //Fisher-Yates algo
        for (int i = 0; i < n - 1; i++)
        {
            // The index falls in i..n-1 and can be i itself; for n=5, i=1, Next(4) gives 0..3, so
            // indices 1..4.
            int swapIndex = i + random.Next(n - i);
            T temp = array[swapIndex];
            array[swapIndex] = array[i];
            array[i] = temp;
        }
    }


}
