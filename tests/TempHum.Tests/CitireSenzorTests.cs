/*
 * Checks how CitireSenzor splits a semicolon-separated reading of time, address, temperature,
 * humidity and state, with a fallback time passed to each constructor.
 */
using System;
using Xunit;

namespace TempHum.Tests
{
    public class CitireSenzorTests
    {
        /// <summary>
        /// Parsed times take their date from this value, and an empty time field gives this value
        /// itself.
        /// </summary>
        static readonly DateTime Azi = new DateTime(2026, 12, 13, 17, 30, 0);

        [Fact]
        public void FiveFieldsGiveAddressTimeValuesAndState()
        {
            CitireSenzor c = new CitireSenzor("09:31;5;23;45;OK", Azi);

            Assert.Equal(5, c.adresa);
            Assert.Equal(new DateTime(2026, 12, 13, 9, 31, 0), c.ora);
            Assert.Equal(23, c.temperaturaInt);
            Assert.Equal(45, c.umiditateInt);
            Assert.Equal("OK", c.stare);
        }

        [Fact]
        public void WithoutFiveFieldsEveryFieldKeepsItsDefault()
        {
            // Four fields instead of five. MainForm relies on adresa staying 0 to log such a line
            // as incomplete.
            CitireSenzor c = new CitireSenzor("09:32;5;23;45", Azi);

            Assert.Equal(0, c.adresa);
            Assert.Equal(default(DateTime), c.ora);
            Assert.Null(c.temperatura);
            Assert.Null(c.stare);
        }

        [Fact]
        public void ShortTimeFieldFallsBackToTheGivenTime()
        {
            CitireSenzor c = new CitireSenzor(";5;23;45;OK", Azi);

            Assert.Equal(Azi, c.ora);
            Assert.Equal(5, c.adresa);
        }

        [Fact]
        public void NonNumericTemperatureKeepsTheTextAndStoresZero()
        {
            // ERR is not a number, so the displayed text stays ERR while the stored integer is 0.
            CitireSenzor c = new CitireSenzor("09:33;5;ERR;45;EROARE", Azi);

            Assert.Equal("ERR", c.temperatura);
            Assert.Equal(0, c.temperaturaInt);
            Assert.Equal(45, c.umiditateInt);
        }

        [Fact]
        public void RepeatsOfOneMinuteGetSecondsThatAdvanceEverySecondRepeat()
        {
            int[] secunde = new int[6];
            for (int i = 0; i < 5; i++)
            {
                secunde[i] = new CitireSenzor("09:34;" + (i + 1) + ";20;40;OK", Azi).ora.Second;
            }
            secunde[5] = new CitireSenzor("09:35;1;20;40;OK", Azi).ora.Second;

            // Five readings at 09:34 get seconds 0, 1, 1, 2 and 2, and the first reading at 09:35
            // starts again at 0.
            Assert.Equal(new[] { 0, 1, 1, 2, 2, 0 }, secunde);
        }
    }
}
