/*
 * Holds store C's unit price and its per-weather production counts as public mutable statics
 * shared across the program.
 */
namespace tofu_vc
{
    public static class Module1
    {
        public static int Ctanka = 70;  // C店の単価
        public static int Charekosuu = 450; // C店の個数（晴れ）
        public static int Charekumorikosuu = 350; // C店の個数（晴れのち曇り）
        public static int Ckumorikosuu = 250; // C店の個数（曇り）
        public static int Camekosuu = 150; // C店の個数（雨）
    }
}
