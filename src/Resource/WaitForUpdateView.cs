/*
 * Suspends a coroutine while the update progress view runs, and resumes it once the view's
 * completion callback fires.
 */
using UnityEngine;

using Soldevio.SDK;

namespace Soldevio.Resource
{
    /// <summary>
    /// 下载更新界面，是一个协程,等到下载更新完成后，才会关闭协程
    /// </summary>
    public class WaitForUpdateView : CustomYieldInstruction
    {
        public string error;
        private bool notComplete = true;
        public WaitForUpdateView()
        {
            // The callback clears notComplete, so keepWaiting turns false on the next check.
            UpdateProcessView.Init(new UpdateStateMVo(), () => OnLoadEnd());
        }
        public override bool keepWaiting
        {
            get
            {
                return notComplete;
            }
        }

        void OnLoadEnd()
        {
            notComplete = false;
        }
    }
}
