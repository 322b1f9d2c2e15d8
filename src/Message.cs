/*
 * Classifies a raw message by the tag pair wrapping it and extracts the text between the tags. The
 * constructor classifies the message immediately, and FormatedString relies on that type to decide
 * how many leading characters to strip.
 */
using System;

namespace TempHum
{
    public class Message
    {
        String mess;
        public enum tip {msg = 0, lim_ok=1, time_ok=2, lim_r =3, unknown =4};
        public tip tip_mesaj;

        public Message(String mess)
        {
            this.mess = mess;
            parse();
        }

        public void parse()
        {
            // Checked in this order; a string matching no pair becomes unknown.
            if (mess.StartsWith("<msg>") && mess.EndsWith("</msg>"))
            {
                this.tip_mesaj = tip.msg;
                return;
            }
            if (mess.StartsWith("<lim>") && mess.EndsWith("</lim>"))
            {
                // A <lim> wrapper maps to lim_r, while the <resp> wrapper below maps to lim_ok.
                this.tip_mesaj = tip.lim_r;
                return;
            }
            if (mess.StartsWith("<t>") && mess.EndsWith("</t>"))
            {
                this.tip_mesaj = tip.time_ok;
                return;
            }
            if (mess.StartsWith("<resp>") && mess.EndsWith("</resp>"))
            {
                this.tip_mesaj = tip.lim_ok;
                return;
            }
            this.tip_mesaj = tip.unknown;
        }

        public String FormatedString()
        {
            String tmpStr = "unknown";
            if (this.tip_mesaj == tip.msg)
            {
                //msg
                tmpStr = mess.Substring(5);
                // Substring(5) drops the five-character <msg>, and the text is cut at the first
                // closing tag, so <msg>hi</msg> yields hi.
                tmpStr = tmpStr.Substring(0, tmpStr.IndexOf("</msg>"));
                return tmpStr;
            }
            // A time acknowledgement carries no text to show.
            if (this.tip_mesaj == tip.time_ok)
            {
                //t ok
                return "";

            }
            if (this.tip_mesaj == tip.lim_r)
            {
                //lim-r
                tmpStr = mess.Substring(5);
                tmpStr = tmpStr.Substring(0, tmpStr.IndexOf("</lim>"));
                return tmpStr;

            }
            // Skips the six characters of <resp> before cutting at the closing tag.
            if (this.tip_mesaj == tip.lim_ok)
            {
                //lim
                tmpStr = mess.Substring(6);
                tmpStr = tmpStr.Substring(0, tmpStr.IndexOf("</resp>"));
                return tmpStr;

            }

            // Unknown messages return the literal text unknown.
            return tmpStr;
        }

    }
}
