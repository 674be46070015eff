// StringTable stands in for the program's hidden text table. The real texts are not decoded
// or guessed: each entry returns a neutral placeholder naming itself ("String" and its number),
// except the entries whose value the window's own logic fixes (the empty start value, the
// padding digit, the file extensions and save filters, the contact file's format characters)
// and entry 132, the licence server's address, which is read from the program's settings.
using System.Configuration;

namespace Localization
{
    /// <summary>
    /// The texts the window shows and the values its logic compares, one method per entry.
    /// </summary>
    public static class StringTable
    {
        #region === Entries ===

        /// <summary>
        /// Returns an empty string; no other entry with a fixed literal does.
        /// </summary>
        public static string GetString14()
        {
            return "";
        }

        public static string GetString31()
        {
            return "String31";
        }

        public static string GetString42()
        {
            return "String42";
        }

        public static string GetString75()
        {
            return "String75";
        }

        public static string GetString79()
        {
            return "String79";
        }

        public static string GetString82()
        {
            return "String82";
        }

        public static string GetString84()
        {
            return "String84";
        }

        public static string GetString85()
        {
            return "String85";
        }

        public static string GetString91()
        {
            return "String91";
        }

        public static string GetString92()
        {
            return "String92";
        }

        /// <summary>
        /// With entry 94, GenerationTests expect the window to show this ("String94: String93")
        /// when a bound is too short, such as a start of "1234" or a finish of "1000".
        /// </summary>
        public static string GetString93()
        {
            return "String93";
        }

        /// <summary>
        /// The tests see it three times, each with a different second text: entry 93, 102 or 103.
        /// </summary>
        public static string GetString94()
        {
            return "String94";
        }

        public static string GetString95()
        {
            return "String95";
        }

        /// <summary>
        /// With entry 95, this is the message the tests answer when they generate again over an
        /// existing list: No lets the new list replace the old one, and Cancel keeps the old one.
        /// </summary>
        public static string GetString96()
        {
            return "String96";
        }

        public static string GetString97()
        {
            return "String97";
        }

        /// <summary>
        /// With entry 97, the one message the tests see for a run from 10000 to 99999999; after an
        /// OK answer the run produces numbers until Cancel stops it.
        /// </summary>
        public static string GetString98()
        {
            return "String98";
        }

        public static string GetString99()
        {
            return "0";
        }

        public static string GetString100()
        {
            return "String100";
        }

        /// <summary>
        /// With entry 100, shown when the random count field is empty.
        /// </summary>
        public static string GetString101()
        {
            return "String101";
        }

        /// <summary>
        /// Shown with entry 94 when the random count is 0.
        /// </summary>
        public static string GetString102()
        {
            return "String102";
        }

        /// <summary>
        /// Shown with entry 94 when the count exceeds the numbers available; for 10000 to 10100 the
        /// tests have a count of 101 rejected.
        /// </summary>
        public static string GetString103()
        {
            return "String103";
        }

        public static string GetString105()
        {
            return "String105";
        }

        public static string GetString106()
        {
            return "String106";
        }

        public static string GetString107()
        {
            return "String107";
        }

        public static string GetString108()
        {
            return "String108";
        }

        public static string GetString109()
        {
            return "String109";
        }

        /// <summary>
        /// With entry 109, shown when the finish is not above the start: for equal bounds with
        /// Generate's last argument true, and for a start above the finish with it false.
        /// </summary>
        public static string GetString110()
        {
            return "String110";
        }

        public static string GetString111()
        {
            return "String111";
        }

        /// <summary>
        /// Carries its leading dot, unlike entry 119, which holds the same extension bare.
        /// </summary>
        public static string GetString112()
        {
            return ".txt";
        }

        public static string GetString113()
        {
            return "String113";
        }

        public static string GetString114()
        {
            return "String114";
        }

        /// <summary>
        /// Carries its leading dot, unlike entry 121, which holds the same extension bare.
        /// </summary>
        public static string GetString115()
        {
            return ".csv";
        }

        public static string GetString116()
        {
            return "'";
        }

        /// <summary>
        /// The two-character Windows line break, CR followed by LF, not a bare LF.
        /// </summary>
        public static string GetString117()
        {
            return "\r\n";
        }

        public static string GetString118()
        {
            return ",";
        }

        /// <summary>
        /// The Contact file button's counterpart: the Text file button stores this bare extension
        /// in AppState.txtFile, and after entry 120 it completes a filter, "String120|*." + "txt"
        /// giving "String120|*.txt".
        /// </summary>
        public static string GetString119()
        {
            return "txt";
        }

        /// <summary>
        /// Ends in "|*.", the description|pattern form that Windows Forms file dialogs read, so it
        /// is only a full filter once an extension such as entry 119 follows.
        /// </summary>
        public static string GetString120()
        {
            return "String120|*.";
        }

        /// <summary>
        /// Stored in AppState.txtFile by the Contact file button; after entry 122 it makes
        /// "String122|*.csv".
        /// </summary>
        public static string GetString121()
        {
            return "csv";
        }

        public static string GetString122()
        {
            return "String122|*.";
        }

        public static string GetString123()
        {
            return "String123";
        }

        public static string GetString124()
        {
            return "String124";
        }

        public static string GetString125()
        {
            return "String125";
        }

        public static string GetString126()
        {
            return "String126";
        }

        public static string GetString127()
        {
            return "String127";
        }

        public static string GetString128()
        {
            return "String128";
        }

        public static string GetString129()
        {
            return "String129";
        }

        public static string GetString130()
        {
            return "String130";
        }

        public static string GetString131()
        {
            return "String131";
        }

        /// <summary>
        /// UpdateChecker posts the registration request to this address, which comes from the
        /// LicenceServerUrl application setting; where PostJSON fails, its error text is what the
        /// registration reads as the status.
        /// </summary>
        public static string GetString132()
        {
            return ConfigurationManager.AppSettings["LicenceServerUrl"];
        }

        public static string GetString133()
        {
            return "String133";
        }

        public static string GetString134()
        {
            return "String134";
        }

        public static string GetString135()
        {
            return "String135";
        }

        public static string GetString136()
        {
            return "String136";
        }

        public static string GetString137()
        {
            return "String137";
        }

        public static string GetString138()
        {
            return "String138";
        }

        public static string GetString139()
        {
            return "String139";
        }

        public static string GetString140()
        {
            return "String140";
        }

        public static string GetString141()
        {
            return "String141";
        }

        public static string GetString142()
        {
            return "String142";
        }

        public static string GetString143()
        {
            return "String143";
        }

        public static string GetString144()
        {
            return "String144";
        }

        public static string GetString145()
        {
            return "String145";
        }

        public static string GetString146()
        {
            return "String146";
        }

        public static string GetString147()
        {
            return "String147";
        }

        public static string GetString148()
        {
            return "String148";
        }

        public static string GetString149()
        {
            return "String149";
        }

        public static string GetString150()
        {
            return "String150";
        }

        public static string GetString151()
        {
            return "String151";
        }

        public static string GetString152()
        {
            return "String152";
        }

        /// <summary>
        /// A complete filter whose pattern *.* matches every file name, unlike entries 120 and 122,
        /// which need an extension after them.
        /// </summary>
        public static string GetString153()
        {
            return "String153|*.*";
        }

        public static string GetString154()
        {
            return "String154";
        }

        public static string GetString155()
        {
            return "String155";
        }

        public static string GetString156()
        {
            return "String156";
        }

        public static string GetString157()
        {
            return "String157";
        }

        public static string GetString158()
        {
            return "String158";
        }

        public static string GetString159()
        {
            return "String159";
        }

        public static string GetString160()
        {
            return "String160";
        }

        public static string GetString161()
        {
            return "String161";
        }

        public static string GetString162()
        {
            return "String162";
        }

        public static string GetString163()
        {
            return "String163";
        }

        public static string GetString164()
        {
            return "String164";
        }

        public static string GetString165()
        {
            return "String165";
        }

        public static string GetString166()
        {
            return "String166";
        }

        public static string GetString167()
        {
            return "String167";
        }

        public static string GetString168()
        {
            return "String168";
        }

        public static string GetString169()
        {
            return "String169";
        }

        public static string GetString170()
        {
            return "String170";
        }

        public static string GetString171()
        {
            return "String171";
        }

        public static string GetString172()
        {
            return "String172";
        }

        public static string GetString173()
        {
            return "String173";
        }

        public static string GetString174()
        {
            return "String174";
        }

        public static string GetString175()
        {
            return "String175";
        }

        public static string GetString176()
        {
            return "String176";
        }

        public static string GetString177()
        {
            return "String177";
        }

        public static string GetString178()
        {
            return "String178";
        }

        public static string GetString179()
        {
            return "String179";
        }

        public static string GetString180()
        {
            return "String180";
        }

        public static string GetString181()
        {
            return "String181";
        }

        public static string GetString182()
        {
            return "String182";
        }

        public static string GetString183()
        {
            return "String183";
        }

        public static string GetString184()
        {
            return "String184";
        }

        public static string GetString185()
        {
            return "String185";
        }

        public static string GetString186()
        {
            return "String186";
        }

        public static string GetString187()
        {
            return "String187";
        }

        public static string GetString188()
        {
            return "String188";
        }

        public static string GetString189()
        {
            return "String189";
        }

        public static string GetString190()
        {
            return "String190";
        }

        public static string GetString191()
        {
            return "String191";
        }

        public static string GetString192()
        {
            return "String192";
        }

        public static string GetString193()
        {
            return "String193";
        }

        public static string GetString194()
        {
            return "String194";
        }

        public static string GetString195()
        {
            return "String195";
        }

        public static string GetString196()
        {
            return "String196";
        }

        public static string GetString197()
        {
            return "String197";
        }

        public static string GetString198()
        {
            return "String198";
        }

        public static string GetString199()
        {
            return "String199";
        }

        public static string GetString200()
        {
            return "String200";
        }

        public static string GetString201()
        {
            return "String201";
        }

        public static string GetString202()
        {
            return "String202";
        }

        public static string GetString203()
        {
            return "String203";
        }

        public static string GetString204()
        {
            return "String204";
        }

        public static string GetString205()
        {
            return "String205";
        }

        public static string GetString206()
        {
            return "String206";
        }

        public static string GetString207()
        {
            return "String207";
        }

        public static string GetString208()
        {
            return "String208";
        }

        public static string GetString209()
        {
            return "String209";
        }

        public static string GetString210()
        {
            return "String210";
        }

        public static string GetString211()
        {
            return "String211";
        }

        public static string GetString212()
        {
            return "String212";
        }

        public static string GetString213()
        {
            return "String213";
        }

        public static string GetString214()
        {
            return "String214";
        }

        /// <summary>
        /// UpdateChecker treats the licence as valid only when the server's status contains this
        /// text, and it then reads the licence type and reference from the status's first two
        /// '|'-separated parts.
        /// </summary>
        public static string GetString215()
        {
            return "String215";
        }

        public static string GetString216()
        {
            return "String216";
        }

        #endregion
    }
}
