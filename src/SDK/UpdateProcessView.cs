using System;

namespace Soldevio.SDK
{
    /// <summary>
    /// The update view.
    /// </summary>
    public static class UpdateProcessView
    {
        public static void Init(UpdateStateMVo state, Action onEnd)
        {
            // No downloader here, so nothing to download: the update ends at once.
            onEnd();
        }
    }
}
