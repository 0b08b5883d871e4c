/*
 * Implements the platform interface for iOS by routing each query through FFeeSDKCallWithReturn
 * with a method name and an optional JSON or path argument. The UUID, app config and channel
 * getters and the free-disk-space check all rely on that one call, which here returns an empty
 * string for every method.
 */
using System;
using UnityEngine;

namespace Soldevio.Core {
    public class NNhhiOSPlatformInterface : NNhhPlatformIterface {
        public NNhhiOSPlatformInterface()
        {
        }

        public override void FFeeSDKCall(string method, string strJson = null) {
            try
            {
            }
            catch (Exception ex)
            {
                LogOutError(ex.ToString());
            }
        }

		public override string FFeeSDKCallWithReturn(string method, string strJson = null) {
			return string.Empty;
		}
        public override string FFeeGetUUID() {
			return this.FFeeSDKCallWithReturn("getUUID", null);
        }
        public override string FFeeGetAppConfig() {
			return this.FFeeSDKCallWithReturn("getAppConfig", null);
        }
        public override string FFeeGetChannelInfo(){
            return this.FFeeSDKCallWithReturn("getSdkInfo", string.Empty);
        }

        protected override long GetFreeDiskSpace() {
            string ret = FFeeSDKCallWithReturn("GetFreeDiskSpace", Application.persistentDataPath);
            long freeSpace = long.MaxValue;
            // TryParse sets freeSpace to 0 when it fails, so any reply that isn't a long, an empty
            // one included, is reset to long.MaxValue and callers see unlimited space rather than
            // none.
            if (!long.TryParse(ret, out freeSpace))
                freeSpace = long.MaxValue;
            return freeSpace;
        }
        private void LogOutError(string msg) {
			UnityEngine.Debug.LogError("--> SDK_CallIOS --> Error: " + msg);
        }
    }
}
