namespace Soldevio.Core {
    /// <summary>
    /// The native SDK's calls, one subclass per platform.
    /// </summary>
    public abstract class NNhhPlatformIterface {
        public abstract void FFeeSDKCall(string method, string strJson = null);
        public abstract string FFeeSDKCallWithReturn(string method, string strJson = null);
        public abstract string FFeeGetUUID();
        public abstract string FFeeGetAppConfig();
        public abstract string FFeeGetChannelInfo();
        protected abstract long GetFreeDiskSpace();
    }
}
