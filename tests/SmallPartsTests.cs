/*
 * Checks that each of the three close-button scripts hides the window object it was given.
 */
using UnityEngine;
using Xunit;

public class SmallPartsTests : GameTest
{
    [Fact]
    public void EachCloseButtonHidesItsWindow()
    {
        GameObject window = Make("Window"), other = Make("Other"), checkInternet = Make("CheckInternet");
        closewindow first = Make("Close").AddComponent<closewindow>();
        first.window = window;
        CloseWindow second = Make("Close2").AddComponent<CloseWindow>();
        second.Window = other;
        CheckInternetOK ok = Make("OK").AddComponent<CheckInternetOK>();
        ok.CheckInternet = checkInternet;

        first.CloseWindow();
        second.WindowClose();
        ok.OKAY();
        // OKAY is called a second time on an already hidden object, and the object must stay
        // hidden.
        ok.OKAY();

        Assert.False(window.activeSelf || other.activeSelf || checkInternet.activeSelf);
    }
}
