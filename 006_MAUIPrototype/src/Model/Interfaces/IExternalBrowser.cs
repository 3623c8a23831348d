namespace MAUIPrototype.Model.Interfaces
{
    /// <summary>
    /// Opens pages, mail, phone, store review and maps outside the current view. Every call is
    /// async, so callers await before continuing navigation.
    /// </summary>
    public interface IExternalBrowser
    {
        /// <summary>
        ///  A new view is displayed with in-app email.
        ///  when canceled we just pop the current view
        /// </summary>
        Task OpenEmailAsync();

        /// <summary>
        /// Content is optional. When it is null, only the page is opened.
        /// </summary>
        Task OpenPageAsync(string page, string? content = null);
        Task OpenFormsPageAsync();

        /// <summary>
        /// A new view is displayed with in-app phone number.
        /// when canceled we just pop the current view
        /// </summary>
        Task CallPhoneNumberAsync(string number);

        /// <summary>
        /// A new view is displayed with the email address filled in
        /// when canceled we just pop the current view
        /// </summary>
        Task SendEmailAsync(string emailAddress);

        Task OpenAppReviewAsync();
        /// <summary>
        /// Coordinates are latitude and longitude in degrees. The name labels the pin in the maps
        /// view.
        /// </summary>
        Task GoMapLocationAsync(double latitude, double longitude, string name);
    }
}
