/*
 * Drives the WebView2 projection classes against the in-memory WebView2. Host creates each object
 * and returns its pointer, FromAbi wraps that pointer, and the tests check that calls on the
 * wrapper reach the object behind it. The tests cover cookie matching, settings, profile identity,
 * the browser version string, event arguments and a failed interface cast.
 */
using InMemoryWebView2;
using Microsoft.Web.WebView2.Core;

namespace Tests;

public class WebView2Tests
{
    /// <summary>
    /// Sorts the name=value pairs so that the assertions do not depend on the order in which
    /// cookies are returned.
    /// </summary>
    private static async Task<string[]> CookiesFor(CoreWebView2CookieManager manager, string uri) =>
        (await manager.GetCookiesAsync(uri)).Select(cookie => $"{cookie.Name}={cookie.Value}").Order().ToArray();

    [Fact]
    public async Task CookiesAreAddedUpdatedDeletedAndListedForAUri()
    {
        var manager = CoreWebView2CookieManager.FromAbi(Host.CreateCookieManager());
        manager.AddOrUpdateCookie(manager.CreateCookie("session", "1", "example.com", "/"));
        manager.AddOrUpdateCookie(manager.CreateCookie("cart", "apples", ".example.com", "/shop"));
        manager.AddOrUpdateCookie(manager.CreateCookie("other", "x", "example.org", "/"));
        // This cookie has the same name, domain and path as the first one, so it replaces
        // session=1 instead of adding a second cookie.
        manager.AddOrUpdateCookie(manager.CreateCookie("session", "2", "example.com", "/"));

        Assert.Equal(["cart=apples", "session=2"], await CookiesFor(manager, "https://www.example.com/shop/basket"));
        // /shopping does not fall under the /shop path, so cart is left out: paths match by
        // segment, not by plain prefix.
        Assert.Equal(["session=2"], await CookiesFor(manager, "https://example.com/shopping"));

        // The delete finds the cookie by name, domain and path; the empty value does not have to
        // match.
        manager.DeleteCookie(manager.CreateCookie("session", "", "example.com", "/"));
        Assert.Equal(["cart=apples"], await CookiesFor(manager, "https://example.com/shop"));
    }

    [Fact]
    public void SettingsProfileAndEnvironmentReachTheObjectsBehindThem()
    {
        var settings = CoreWebView2Settings.FromAbi(Host.CreateSettings("initial"));
        settings.UserAgent = "launcher/1.0";
        Assert.Equal("launcher/1.0", settings.UserAgent);

        nint profilePointer = Host.CreateProfile();
        CoreWebView2Profile.FromAbi(profilePointer).PreferredColorScheme = CoreWebView2PreferredColorScheme.Dark;
        // Reads the value straight from the in-memory profile to show that the setter reached the
        // object behind the pointer.
        Assert.Equal(CoreWebView2PreferredColorScheme.Dark, ((InMemoryProfile)NativeObject.FromPointer(profilePointer)).PreferredColorScheme);
        // Two wrappers of the same pointer compare equal with ==, and wrappers of different
        // profiles do not.
        Assert.True(CoreWebView2Profile.FromAbi(profilePointer) == CoreWebView2Profile.FromAbi(profilePointer));
        Assert.False(CoreWebView2Profile.FromAbi(profilePointer) == CoreWebView2Profile.FromAbi(Host.CreateProfile()));

        Assert.Equal(Host.BrowserVersion, CoreWebView2Environment.GetAvailableBrowserVersionString());
    }

    [Fact]
    public void EventArgsGiveTheValuesTheyWereMadeWith()
    {
        var text = CoreWebView2WebMessageReceivedEventArgs.FromAbi(Host.CreateWebMessage("\"hello\""));
        // A JSON string message is returned unquoted. For a non-string message,
        // TryGetWebMessageAsString throws ArgumentException.
        Assert.Equal("hello", text.TryGetWebMessageAsString());
        Assert.Equal("\"hello\"", text.WebMessageAsJson);
        var json = CoreWebView2WebMessageReceivedEventArgs.FromAbi(Host.CreateWebMessage("""{"a":1}"""));
        Assert.Equal("""{"a":1}""", json.WebMessageAsJson);
        Assert.Throws<ArgumentException>(() => json.TryGetWebMessageAsString());

        var request = CoreWebView2WebResourceRequest.FromAbi(Host.CreateWebResourceRequest("https://example.com/a", [new("Accept", "text/html")]));
        Assert.Equal("https://example.com/a", request.Uri);
        // The header lookup ignores case, so "accept" finds the header added as "Accept".
        Assert.Equal("text/html", request.Headers.GetHeader("accept"));
    }

    [Fact]
    public void AnObjectWithoutTheInterfaceCannotBeWrapped()
    {
        // A profile lacks the settings interface, so wrapping it fails with InvalidCastException,
        // the exception that a failed QueryInterface maps to.
        Assert.Throws<InvalidCastException>(() => CoreWebView2Settings.FromAbi(Host.CreateProfile()));
    }
}
