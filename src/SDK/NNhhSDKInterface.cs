using Soldevio.Core;
using Soldevio.Resource;

namespace Soldevio.SDK
{
    /// <summary>
    /// The SDK entry: hands calls to the platform interface and takes the native SDK's answers.
    /// </summary>
    public class NNhhSDKInterface
    {
        public static readonly NNhhSDKInterface Instance = new NNhhSDKInterface();
        private NNhhPlatformIterface platform = new NNhhiOSPlatformInterface();

        public void SDKCall(string method, string strJson = null)
        {
            platform.FFeeSDKCall(method, strJson);
        }

        /// <summary>
        /// The native SDK's answer to the storage permission request.
        /// </summary>
        public void OnRequestStoragePermission(string result)
        {
            WaitforStoragePermisson.notComplete = false;
        }
    }
}
