/*
 * Picks one of two row templates by where the item sits in its CollectionView or ListView
 * ItemsSource. Items at an odd index get UnevenTemplate, and items at an even index, including
 * index zero, get EvenTemplate. Any other container always gets UnevenTemplate. The index is found
 * on every call by copying the source to a list and looking the item up by equality.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MAUIPrototype.Model
{
    public class AlternatingRowTemplateSelector<T> : DataTemplateSelector
    {
        public DataTemplate EvenTemplate
        {
            get;
            set;
        }
        public DataTemplate UnevenTemplate
        {
            get;
            set;
        }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            // check if container is a CollectionView.
            if (container is CollectionView collectionView)
            {
                IEnumerable<T> itemsSource = collectionView.ItemsSource as IEnumerable<T>;
                return ChooseTemplate(itemsSource, item);
            }

            // check if container is a ListView.
            else if (container is ListView listView)
            {
                IEnumerable<T> itemsSource = listView.ItemsSource as IEnumerable<T>;
                return ChooseTemplate(itemsSource, item);
            }

            // container neither a CollectionView or LisView
            else
            {
                return UnevenTemplate;
            }
        }

        private DataTemplate ChooseTemplate(IEnumerable<T> listItem, object item)
        {
            // If the item is not found, IndexOf returns -1. In C#, -1 % 2 is -1, so the item falls
            // to UnevenTemplate. Index 0 gives EvenTemplate and index 3 gives UnevenTemplate.
            if (listItem.ToList().IndexOf((T)item) % 2 != 0)
            {
                return UnevenTemplate;
            }
            else
            {
                return EvenTemplate;
            }
        }
    }
}
