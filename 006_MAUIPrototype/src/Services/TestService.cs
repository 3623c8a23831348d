/*
 * Drives the UI by reflection. Given the page type expected on top of the main page's navigation
 * stack and a method name, it invokes that public method on the current page, passing string
 * arguments. It logs and returns, rather than throwing, when the page type, method or argument
 * count does not match.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Maui.Controls;
using MAUIPrototype.Extensions;

namespace MAUIPrototype.Services;


public static class TestService
{
    /// <summary>
    /// The App instance is captured once, when the class is first used.
    /// </summary>
    static readonly App _theApp = Application.Current as App;
        
    public static void Execute(Type expectedPage, string methodToExec, string[] parameters)
    {
        var expectedPageType = expectedPage;
            
        // Last() throws if the navigation stack is empty.
        var actualPage = _theApp.MainPage.Navigation.NavigationStack.Last();
            
        var actualPageType = actualPage.GetType();

        // The types must match exactly; a subclass of the expected page fails.
        if (actualPageType != expectedPageType)
        {
            _theApp.MainLogger.LogError($"Incorrect type. Expected: {expectedPageType} found: {actualPageType}");
            return;
        }
            
        // Names are matched ignoring case, and with overloads the first one GetMethods returns
        // wins.
        var actualMethod = actualPageType.GetMethods().Where(a => a.Name.EqualsIgnoreCase(methodToExec)).FirstOrDefault();
            
        if (actualMethod == null)
        {
            _theApp.MainLogger.LogError($"Method not found. Expected: {methodToExec}");
            return;
        }
            
        Task.Delay(2000);

        if (parameters != null)
        {
            var formalParams = actualMethod.GetParameters();
             
            if (formalParams.Length != parameters.Length)
            {
                _theApp.MainLogger.LogError($"Invalid number params. Expected: {parameters.Length} found: {formalParams.Length}");
                return;
            }
             
            actualMethod.Invoke(actualPage, parameters);
        }
        else
        {
            actualMethod.Invoke(actualPage, null );
        }
    }
}
