/*
 * Has XamlC compile every XAML of the app, App.xaml included.
 */
using Xamarin.Forms.Xaml;

[assembly: XamlCompilation(XamlCompilationOptions.Compile)]
