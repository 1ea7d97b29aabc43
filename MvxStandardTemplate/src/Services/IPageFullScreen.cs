namespace MvxStandardTemplate.Services
{
    /// <summary>
    /// Switches the current screen in and out of full screen and colours its status bar; the
    /// Android head implements it (PageFullScreen).
    /// </summary>
    public interface IPageFullScreen
    {
        void FullScreen();

        void NotFullScreen();

        void SetStatusbarColor(string color);
    }
}
