/*
 * Computes one week's apple profit from daily sale counts and per-apple prices, scaled by 0.75.
 */
namespace programming_norm
{
    class Program
    {
        public int DAYS_IN_ONE_WEEK = 7;
        public double AppleSellPrice = 3.5;
        private double appleBuyPrice = 2.3;
        public double AppleBuyPrice { get { return appleBuyPrice; } }

        private int[] ApplesSoldNum = { 1, 2, 3, 4, 5, 6, 7 };

        public double MoneyEarnByAppleInOneWeek(int[] applesSoldNum,
                                                        double appleSellPrice,
                                                        double appleBuyPrice)

        {
            int sum = 0;
            // Reads exactly DAYS_IN_ONE_WEEK entries, so a shorter array throws
            // IndexOutOfRangeException and extra entries are ignored.
            for (int i = 0; i < DAYS_IN_ONE_WEEK; i++)
            {
                sum += applesSoldNum[i];
            }

            // With the field values, sum 28 gives (98 - 64.4) * 0.75 = 25.2.
            return (sum * appleSellPrice - sum * appleBuyPrice) * 0.75;
        }

    }
}
