namespace RxTouch
{
    /// <summary>
    /// Keeps the id of the thread that made the app, the one that UI work belongs to.
    /// </summary>
    public static class ThreadsControl
    {
        public static int MainThreadId { get; private set; }

        public static void Initialize(int mainThreadId)
        {
            MainThreadId = mainThreadId;
        }
    }
}
