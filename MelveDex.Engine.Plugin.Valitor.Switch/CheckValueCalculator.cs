/*
 * Derives a short check value from a transaction type, an amount or code, and a three-digit random
 * number, and recomputes it for verification. The digits are joined, reduced modulo InitMOD, the
 * TerminalCode digits appended, then reduced modulo CheckMOD, so results fall in 0..8812.
 */
using System;

namespace MelveDex.Engine.Plugin.Valitor.Switch
{
    internal class CheckValueCalculator
    {
        private const int InitMOD = 99153;
        private const int CheckMOD = 8813;
        private const int TerminalCode = 4444;

        public static int CalculateCheckValue(string type, decimal amount, out int random)
        {
            // The upper bound of Next is exclusive, so random is 100..998 and always three digits;
            // callers must keep it to reproduce the value.
            random = new Random().Next(100, 999);
            // Scales to hundredths and truncates, so 12.345 gives "1234".
            var amnt = ((int)(amount * 100)).ToString();
            if (amount <= 0)
            {
                amnt = "00";
            }
            // For type "1", amount 12.34 and random 567, the digits 11234567 reduce to 30278, and
            // then 302784444 % 8813 gives 5016.
            var ival = long.Parse(string.Format("{0}{1}{2}", type, amnt, random)) % InitMOD;
            var checkValue = int.Parse(string.Format("{0}{1}", ival, TerminalCode)) % CheckMOD;
            return checkValue;
        }


        public static int CalculateCheckValue(string type, string code, out int random)
        {
            random = new Random().Next(100, 999);
            var ival = long.Parse(string.Format("{0}{1}{2}", type, code, random)) % InitMOD;
            var checkValue = int.Parse(string.Format("{0}{1}", ival, TerminalCode)) % CheckMOD;
            return checkValue;
        }

        public static bool IsCheckValueValid(string type, int amount, int random, int checkValue)
        {
            var amnt = (amount*100).ToString();
            if (amount <= 0)
            {
                amnt = "00";
            }
            // The random value is padded to three digits here, matching the three digits that
            // calculation appends.
            var ival = long.Parse(string.Format("{0}{1}{2}", type, amnt, random.ToString().PadLeft(3, '0'))) % InitMOD;
            var calcInt = int.Parse(string.Format("{0}{1}", ival, TerminalCode)) % CheckMOD;
            var isValid = calcInt.Equals(checkValue);
            return isValid;
        }
    }
}
