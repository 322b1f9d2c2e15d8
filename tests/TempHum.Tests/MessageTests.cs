/*
 * Checks that Message maps each tag pair to its type and inner text, and turns off parallel test
 * runs for the whole test assembly.
 */
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TempHum.Tests
{
    public class MessageTests
    {
        /// <summary>
        /// Mismatched tags give the type unknown and the text unknown; the &lt;t&gt; reply gives
        /// empty text.
        /// </summary>
        [Theory]
        [InlineData("<msg>14:05;5;23;45;OK</msg>", Message.tip.msg, "14:05;5;23;45;OK")]
        [InlineData("<lim>5,1,10,40</lim>", Message.tip.lim_r, "5,1,10,40")]
        [InlineData("<resp>5,OK</resp>", Message.tip.lim_ok, "5,OK")]
        [InlineData("<t>14:05</t>", Message.tip.time_ok, "")]
        [InlineData("<msg>14:05;5;23;45;OK</lim>", Message.tip.unknown, "unknown")]
        public void EachTagPairGivesItsTypeAndInnerText(string linie, Message.tip tip, string text)
        {
            Message m = new Message(linie);

            Assert.Equal(tip, m.tip_mesaj);
            Assert.Equal(text, m.FormatedString());
        }
    }
}
