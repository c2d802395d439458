namespace tofu_vc
{
    public static class Module1
    {
        public static int ak = 70;  // C店の単価
        public static int ai = 450; // C店の個数（晴れ）
        public static int ag = 350; // C店の個数（晴れのち曇り）
        public static int ae = 250; // C店の個数（曇り）
        public static int ac = 150; // C店の個数（雨）
    }
}
