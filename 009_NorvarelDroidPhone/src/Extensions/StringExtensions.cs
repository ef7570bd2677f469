namespace Norvarel.Droid.Phone
{
    public static class StringExtensions
    {
        /// <summary>
        /// The word form a count takes in Russian: one (1, 21), two (2-4, 22-24) or five (0, 5-20,
        /// 25-30).
        /// </summary>
        public static string StringPostfixCase(this int number, string one, string two, string five)
        {
            var tens = System.Math.Abs(number) % 100;
            var units = tens % 10;
            return tens is >= 11 and <= 19 ? five : units == 1 ? one : units is >= 2 and <= 4 ? two : five;
        }
    }
}
