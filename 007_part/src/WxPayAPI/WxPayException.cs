// Written for the build: the WeChat Pay SDK's exception class, which the first commit does not hold.
using System;

namespace WxPayAPI
{
    public class WxPayException : Exception
    {
        public WxPayException(string msg) : base(msg)
        {
        }
    }
}
