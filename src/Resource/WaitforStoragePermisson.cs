/*
 * Suspends a coroutine while storage permission is requested through the SDK, but only on the
 * first request recorded in PlayerPrefs; later constructions finish immediately.
 */
using UnityEngine;

using Soldevio.SDK;

namespace Soldevio.Resource
{
    /// <summary>
    /// 请求存储权限
    /// </summary>
    public class WaitforStoragePermisson : CustomYieldInstruction
    {
        /// <summary>
        /// Static, so every instance shares this flag; on the first-request path it stays true
        /// until OnLoadEnd or other code sets it false.
        /// </summary>
        public static bool notComplete = true;
        public string error;
        public WaitforStoragePermisson()
        {   
            if (PlayerPrefs.GetInt("hasRequestStorge", 0) == 0)
            {
                NNhhSDKInterface.Instance.SDKCall("requestStoragePermission", null);
                PlayerPrefs.SetInt("hasRequestStorge", 1);
            }
            else
            {
                notComplete = false;
            }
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
