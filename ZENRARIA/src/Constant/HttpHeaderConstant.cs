namespace ZENRARIA.Constant
{
    public class HttpHeaderConstant
    {
        public const string PRAGMA = "Pragma";

        public const string STATUS = "x-status";

        public const string USER_ID = "x-user-id";

        public const string MAC_ADDRESS = "x-mac-address";

        public const string PROGRAM_NAME = "x-program-name";

    }
}
