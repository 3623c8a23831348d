namespace MAUIPrototype.Helpers.ExtensionMethods
{
    public static class BindableObjectExtensions
    {
        /// <summary>
        /// Binds the property to a path of the object's BindingContext and returns the object, so
        /// bindings can be chained onto a constructor with an initializer.
        /// </summary>
        public static T Bind<T>(this T bindable, BindableProperty property, string path) where T : BindableObject
        {
            bindable.SetBinding(property, path);
            return bindable;
        }
    }
}
