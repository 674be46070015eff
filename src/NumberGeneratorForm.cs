/*
 * Generates lists of numbers and shows them in a list box. A list holds either every value from a
 * start to a finish, or a requested count of distinct random values in a range, and can be written
 * to a file with an optional prefix. Each job runs on a BackgroundWorker while the UI thread spins
 * in a loop that calls Application.DoEvents and refreshes the counters. The workers add each kept
 * number to generatedNumbers and push the first 99,999 into the list through Invoke, which needs
 * that pumping to return. The AppState flags fileRunning, cancelWork and exiting coordinate the
 * handlers: fileRunning refuses overlapping actions, cancelWork stops a worker loop, and exiting
 * makes the finishing method close the form. Saving is allowed only once
 * AppState.entryAuthenticated is set, which prepareData does from a server reply on a thread
 * started when the form is shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using Localization;

namespace App.NumberGenerator
{
    public partial class NumberGeneratorForm : Form
    {
        #region  === Class Level Declarations ===

        /// <summary>
        /// Every kept number of the current job and the source that bw2_DoWork writes to the file;
        /// the list box shows at most the first 99,999 of these.
        /// </summary>
        private List<ulong> generatedNumbers = new List<ulong>();
        /// <summary>
        /// Count of kept numbers in the current job; the worker increments it while the UI thread's
        /// wait loops read it for the counter labels.
        /// </summary>
        private UInt64 generatedCounter = 0;
        private StringBuilder generatedText = new StringBuilder();
        private string saveFileName = string.Empty;
        /// <summary>
        /// Taken from txtPrefix only in cmdGenerate_Click, so the menu's generate path and a later
        /// save reuse the prefix from the last button press.
        /// </summary>
        private string prefix = string.Empty;
        private UInt64 start = 0;
        private UInt64 finish = 0;
        private string startDigits = string.Empty;
        private string finishDigits = string.Empty;
        private UInt64 nums = 0;
        private UInt64 randomStart;
        private UInt64 randomFinish;
        /// <summary>
        /// Loop counter for both workers; generate_byRange reads it on the UI thread through a
        /// synchronous Invoke, so it still holds the value just added.
        /// </summary>
        private UInt64 current = 0;
        /// <summary>
        /// Last drawn random value; generate_Random and generate_RandomSplit read it through Invoke
        /// before the worker draws the next one.
        /// </summary>
        private UInt64 randomNumber = 0;
        private int startRangeInt;
        private int startRangeRem;
        private int endRangeInt;
        private int endRangeRem;
        private string firstPart = StringTable.GetString14();
        private string secondPart = StringTable.GetString14();
        private string remainderText = StringTable.GetString14();
        /// <summary>
        /// Reply text from postData, written by prepareData on its own thread; prepareAllData waits
        /// on it while it equals "".
        /// </summary>
        private string dataAuhor = StringTable.GetString14();

        #endregion


        #region === Constructor ===

        public NumberGeneratorForm()
        {
            InitializeComponent();
        }

        #endregion


        #region === Event Handlers: Form, Clear buttons ===

        private void NumberGeneratorForm_Load(object sender, EventArgs e)
        {
            lstGenerated.Items.Clear();
        }

        /// <summary>
        /// Every close asks for confirmation here, including those from lblClose_Click, destroy and
        /// the Close calls made after a worker ends, so a close deferred during work asks again.
        /// </summary>
        private void NumberGeneratorForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (MessageBox.Show(StringTable.GetString91(), StringTable.GetString92(), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // While a worker runs, the close is refused and cancellation is flagged. The
                // generating or saving method calls Close again once its worker ends.
                if (bw.IsBusy || bw1.IsBusy || bw2.IsBusy)
                {
                    AppState.cancelWork = true;
                    AppState.exiting = true;
                    e.Cancel= true;
                }
                else
                {
                    try
                    {
                        // Killing the process ends it at once, with no further closing or disposal
                        // of this form; the catch drops any failure of the kill.
                        Process.GetCurrentProcess().Kill();
                    }
                    catch
                    {
                    }
                }
            }
            else
            {
                e.Cancel= true;
            }
        }

        private void NumberGeneratorForm_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MouseDragHelper.MouseDown(e);
        }

        private void NumberGeneratorForm_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MouseDragHelper.MouseMove(this, e);
        }

        private void NumberGeneratorForm_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MouseDragHelper.MouseUp(e);
        }

        #endregion


        #region === Main Methods ===

        /// <summary>
        /// Runs on bw's thread and adds every value from start to finish inclusive. finish has at
        /// most twelve digits, far below ulong.MaxValue, so current++ cannot wrap and the loop
        /// ends.
        /// </summary>
        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            generatedCounter = 0;
            current = 0;

            //--- generate loop
            current = start;
            while (current <= finish)
            {
                if (AppState.cancelWork)
                {
                    break;
                }
                generatedCounter++;
                generatedNumbers.Add(current);
                // The counter is already incremented here, so entries 1 to 99,999 are listed and
                // later ones are only kept; a range of 150,000 values lists 99,999 and saves all
                // 150,000.
                if (generatedCounter < 100000)
                {
                    // Invoke blocks this thread until the UI thread runs generate_byRange; the UI
                    // thread is inside the DoEvents loop in cmdGenerate_byRange, which lets the
                    // call through.
                    lstGenerated.Invoke(new MethodInvoker(generate_byRange));
                }
                current++;
            }
        }

        /// <summary>
        /// Validates the range text, offers to save any earlier list, clears it, runs bw and pumps
        /// messages until it ends; the resets at the bottom run on every path, including rejected
        /// input.
        /// </summary>
        private void cmdGenerate_byRange()
        {
            // The check counts characters, not value, so "00001" passes while "9999" is refused.
            if (nudStart.Text.Length < 5)
            {
                MessageBox.Show(StringTable.GetString93(), StringTable.GetString94(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                nudStart.Focus();
            }
            else if (nudFinish.Text.Length < 5)
            {
                MessageBox.Show(StringTable.GetString93(), StringTable.GetString94(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                nudFinish.Focus();
            }
            else
            {
                // nudStart and nudFinish hold at most twelve characters, so the parsed values fit
                // in ulong.
                start = ulong.Parse(nudStart.Text);
                finish = ulong.Parse(nudFinish.Text);

                // Equal values are refused as well, so an accepted range always has at least two
                // numbers.
                if (finish > start)
                {
                    DialogResult dr = DialogResult.None;
                    // dr stays None when the list is empty, which skips the save question and goes
                    // straight on.
                    if (generatedNumbers.Count > 0)
                        dr = MessageBox.Show(StringTable.GetString95(), StringTable.GetString96(), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                    if (dr == DialogResult.Yes)
                        cmdSave_Click();

                    // Yes saves before regenerating and No regenerates without saving; Cancel
                    // leaves the list as it was.
                    if (dr != DialogResult.Cancel)
                    {
                        cmdClear_Click();
                        AppState.fileRunning = true;
                        // Caps the span so at most 10,000,001 numbers are made; for start 10,000
                        // and finish 20,000,000 the span 19,990,000 is over the cap and finish
                        // becomes 10,010,000.
                        if ((finish - start) > 10000000)
                        { 
                            MessageBox.Show(StringTable.GetString97(), StringTable.GetString98(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                            finish = start + 10000000;
                        }
                        generatedText = new StringBuilder();
                        pnlGenerating.Visible = true;
                        bw.RunWorkerAsync();
                        // The UI thread stays here instead of returning, so the worker's Invoke
                        // calls and the Cancel button are served only by the DoEvents call below.
                        while (bw.IsBusy)
                        {
                            lblGenerated.Text = generatedCounter.ToString();
                            lblGenerated1.Text = generatedCounter.ToString();
                            Application.DoEvents();
                        }
                        lblGenerated1.Text = generatedCounter.ToString();
                        pnlGenerating.Visible = false;
                    }
                }
                else
                {
                    rangeInvalid();
                    nudFinish.Focus();
                }
            }
            // Clearing cancelWork after the worker has stopped keeps a cancel from carrying into
            // the next job.
            start = 0;
            finish = 0;
            AppState.fileRunning = false;
            AppState.cancelWork = false;
            if (AppState.exiting)
                Close();
        }

        /// <summary>
        /// Runs on bw1's thread and keeps drawing until nums distinct values lie in the range from
        /// randomStart up to but not including randomFinish.
        /// </summary>
        private void bw1_DoWork(object sender, DoWorkEventArgs e)
        {
            Random rand = new Random();
            startRangeInt = 0;
            startRangeRem = 0;
            endRangeInt = 0;
            endRangeRem = 0;
            randomNumber = 0;
            firstPart = StringTable.GetString14();
            secondPart = StringTable.GetString14();
            generatedCounter = 0;
            current = 0;

            // Up to seven digits the bounds fit in int and Random.Next draws directly; wider
            // finishes take the split path below.
            if (finishDigits.Length <= 7)
            {
                startRangeInt = (int)randomStart;
                endRangeInt = (int)randomFinish;
                current = 0;
                while (current < nums)
                {
                    if (AppState.cancelWork)
                    {
                        break;
                    }
                    // Random.Next excludes its upper bound, so randomFinish itself is never drawn;
                    // with start 10,000 and finish 10,005 the draws come from 10,000 to 10,004.
                    randomNumber = (ulong)rand.Next(startRangeInt, endRangeInt);
                    // Contains scans the whole list, so each draw costs time in proportion to the
                    // numbers already kept.
                    if (generatedNumbers.Contains(randomNumber))
                    {
                        // The decrement cancels the increment below, so a duplicate is redrawn
                        // without counting; current is unsigned, and in the default unchecked
                        // context a 0 wraps down and back up to 0.
                        current--;
                    }
                    else
                    {
                        generatedNumbers.Add(randomNumber);
                        if (generatedCounter < 100000)
                            lstGenerated.Invoke(new MethodInvoker(generate_Random));
                        generatedCounter++;
                    }
                    current++;
                }
            }
            else
            {
                getDigits();
                // remainderLimit is 10 to the power of the digit count past the seventh. For
                // finish 123,456,789 it is 100, the leading part is drawn from randomStart / 100
                // up to endRangeInt 1,234,567, and a draw of 1,200,000 with 45 gives 120,000,045.
                ulong remainderLimit = (ulong)Math.Pow(10, finishDigits.Length - 7);
                current = 0;
                while (current < nums && !AppState.cancelWork)
                {
                    // The leading part runs from the start's to the finish's leading digits, and the
                    // remainder over every value of the finish's remainder width.
                    firstPart = rand.Next((int)(randomStart / remainderLimit), endRangeInt + 1).ToString();
                    secondPart = rand.Next(0, (int)remainderLimit).ToString();
                    // Left-pads the second part with GetString99 to the finish's remainder width,
                    // so the digit count of the joined number is kept.
                    while (secondPart.Length < finishDigits.Length - 7)
                        secondPart = StringTable.GetString99() + secondPart;
                    randomNumber = ulong.Parse(firstPart + secondPart);
                    // A number outside the range, or drawn before, is drawn again as on the short
                    // path.
                    if (randomNumber < randomStart || randomNumber >= randomFinish || generatedNumbers.Contains(randomNumber))
                        current--;
                    else
                    {
                        generatedNumbers.Add(randomNumber);
                        if (generatedCounter < 100000)
                            lstGenerated.Invoke(new MethodInvoker(generate_RandomSplit));
                        generatedCounter++;
                    }
                    current++;
                }
            }
        }

        /// <summary>
        /// Random counterpart of cmdGenerate_byRange, with the same input checks, save prompt, wait
        /// loop and resets, plus a count that must fit in the range.
        /// </summary>
        private void generateNumbers()
        {
            finishDigits = string.Empty;
            startDigits = string.Empty;
            if (nudStart.Text.Length < 5)
            {
                MessageBox.Show(StringTable.GetString93(), StringTable.GetString94(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                nudStart.Focus();
            }
            else if (nudFinish.Text.Length < 5)
            {
                MessageBox.Show(StringTable.GetString93(), StringTable.GetString94(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                nudFinish.Focus();
            }
            else if (nudCount.Text == string.Empty)
            {
                MessageBox.Show(StringTable.GetString100(), StringTable.GetString101(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                nudCount.Focus();
            }
            else
            {
                // nudCount holds at most seven characters, so nums is at most 9,999,999.
                nums = ulong.Parse(nudCount.Text);
                if (nums == 0)
                {
                    MessageBox.Show(StringTable.GetString102(), StringTable.GetString94(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    nudCount.Focus();
                }
                else
                {
                    randomStart = ulong.Parse(nudStart.Text);
                    randomFinish = ulong.Parse(nudFinish.Text);

                    startDigits = randomStart.ToString();
                    finishDigits = randomFinish.ToString();

                    // The range holds randomFinish minus randomStart values, so this check keeps
                    // bw1 from looping forever for want of unused values; with 10,000 to 10,005 at
                    // most five may be asked for. When the start exceeds the finish, the unsigned
                    // difference wraps to a huge value and passes here.
                    if ((randomFinish - randomStart) < nums)
                    {
                        MessageBox.Show(StringTable.GetString103(), StringTable.GetString94(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        nudCount.Focus();
                    }
                    else
                    {

                        DialogResult dr = DialogResult.None;
                        // Equal bounds are already refused by the count check above, so
                        // rangeInvalid is reached here only when the start exceeds the finish.
                        if (randomFinish > randomStart)
                        {
                            if (generatedNumbers.Count > 0)
                                dr = MessageBox.Show(StringTable.GetString95(), StringTable.GetString96(), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                            if (dr == DialogResult.Yes)
                                cmdSave_Click();

                            if (dr != DialogResult.Cancel)
                            {
                                cmdClear_Click();
                                AppState.fileRunning = true;
                                pnlGenerating.Visible = true;
                                bw1.RunWorkerAsync();
                                while (bw1.IsBusy)
                                {
                                    lblGenerated.Text = generatedCounter.ToString();
                                    lblGenerated1.Text = generatedCounter.ToString();
                                    Application.DoEvents();
                                }
                                lblGenerated1.Text = generatedCounter.ToString();
                                pnlGenerating.Visible = false;
                            }
                        }
                        else
                        {
                            rangeInvalid();
                        }
                    }
                }
            }
            randomStart = 0;
            randomFinish = 0;
            AppState.fileRunning = false;
            AppState.cancelWork = false;
            if (AppState.exiting)
                Close();
        }

        /// <summary>
        /// Splits finishDigits and startDigits into int-sized parts for the split path. Callers
        /// reach this only when finishDigits has more than seven digits, so Substring(7, 1) is in
        /// range.
        /// </summary>
        private void getDigits()
        {
            // suffixLength is the count of leading digits taken; for finish 123,456,789
            // endRangeInt becomes 1,234,567.
            int suffixLength = 7;
            endRangeInt = int.Parse(finishDigits.Substring(0, suffixLength));
            remainderText = null;

            // When the eighth digit is "0", a "1" is put in front of the rest before parsing;
            // finish 123,456,705 gives remainderText "105" and endRangeRem 105, while 123,456,789
            // gives 89.
            if ((finishDigits.Substring(suffixLength, 1)) == "0")
            {
                remainderText = "1" + finishDigits.Substring(suffixLength);
                endRangeRem = int.Parse(remainderText);
            }
            else
                endRangeRem = int.Parse(finishDigits.Substring(suffixLength));
            suffixLength = 0;

            // startDigits comes from the parsed value, so leading zeros typed into nudStart are
            // gone. A seven-digit start above endRangeInt, such as 9,000,000 against 1,234,567,
            // keeps six leading digits (900,000), and its last digit becomes startRangeRem.
            if (startDigits.Length <= 7)
            {
                startRangeInt = int.Parse(startDigits);
                // If the start's leading part is larger than the end's, one digit is moved into
                // the remainder so the leading parts stay ordered.
                if (startRangeInt > endRangeInt)
                    suffixLength = startDigits.Length - 1;
                else
                    suffixLength = startDigits.Length;
                startRangeInt = int.Parse(startDigits.Substring(0, suffixLength));

                if (suffixLength < startDigits.Length)
                {
                    if ((startDigits.Substring(suffixLength, 1)) == "0")
                    {
                        remainderText = startDigits.Substring(suffixLength);
                        startRangeRem = int.Parse(remainderText);
                    }
                    else
                    {
                        remainderText = null;
                        startRangeRem = int.Parse(startDigits.Substring(suffixLength));
                    }
                }
                else
                {
                    remainderText = null;
                    startRangeRem = 0;
                }
            }
            else
            {
                // A longer start takes seven leading digits, or six if those exceed endRangeInt,
                // and the rest becomes startRangeRem; unlike the finish, a remainder starting with
                // "0" is parsed with no "1" in front, so "05" becomes 5.
                suffixLength = 7;
                startRangeInt = int.Parse(startDigits.Substring(0, suffixLength));
                if (startRangeInt > endRangeInt)
                {
                    suffixLength = 6;
                    startRangeInt = int.Parse(startDigits.Substring(0, suffixLength));
                }

                if ((startDigits.Substring(suffixLength, 1)) == "0")
                {
                    remainderText = startDigits.Substring(suffixLength);
                    startRangeRem = int.Parse(remainderText);
                }
                else
                {
                    remainderText = null;
                    startRangeRem = int.Parse(startDigits.Substring(suffixLength));
                }


            }
        }

        #endregion


        #region === Event Handlers: Exit, Save ===

        private void cmdExit_Click(object sender, EventArgs e)
        {
            destroy();
        }

        private void cmdExit1_Click(object sender, EventArgs e)
        {
            destroy();
        }

        /// <summary>
        /// Shared by both Exit commands; the Close raises FormClosing, which asks its own question,
        /// so exiting this way takes two confirmations.
        /// </summary>
        private void destroy()
        {
            if (MessageBox.Show(StringTable.GetString105(), StringTable.GetString106(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                Close();
        }


        private void invalidAction()
        {
            MessageBox.Show(StringTable.GetString107(), StringTable.GetString108(), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void rangeInvalid()
        {
            MessageBox.Show(StringTable.GetString109(), StringTable.GetString110(), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void generationRunning()
        {
            MessageBox.Show(StringTable.GetString111(), StringTable.GetString85(), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Clearing SaveDeclined first means only a value set during the coming ConfirmSaveDialog
        /// can end this save.
        /// </summary>
        private void cmdSave1_Click(object sender, System.EventArgs e)
        {
            SaveDeclined = false;
            if (!AppState.fileRunning)
                cmdSave_Click();
            else
                invalidAction();
        }

        /// <summary>
        /// Menu twin of cmdSave1_Click; both refuse while a job or save is running.
        /// </summary>
        private void cmdSave_Click(object sender, System.EventArgs e)
        {
            SaveDeclined = false;
            if(!AppState.fileRunning)
                cmdSave_Click();
            else
                invalidAction();
        }

        /// <summary>
        /// Runs on bw2's thread and writes generatedNumbers with the prefix, choosing the layout by
        /// comparing the file extension case-sensitively. A file whose extension matches neither
        /// string gets nothing written and no message.
        /// </summary>
        private void bw2_DoWork(object sender, DoWorkEventArgs e)
        {
            FileStream fileStream = null;
            StreamWriter writer = null;
            try
            {
                FileInfo fileInfo = new FileInfo(saveFileName);
                if (fileInfo.Extension == StringTable.GetString112())
                {
                    fileStream = new FileStream(saveFileName, FileMode.Create, FileAccess.Write);
                    writer = new StreamWriter(fileStream);
                    foreach (ulong number in generatedNumbers)
                        writer.WriteLine(prefix + number.ToString());
                    MessageBox.Show(StringTable.GetString113(), StringTable.GetString114(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (fileInfo.Extension == StringTable.GetString115())
                {
                    fileStream = new FileStream(saveFileName, FileMode.Create, FileAccess.Write);
                    writer = new StreamWriter(fileStream);
                    int count = generatedNumbers.Count;
                    // perGroup is how many numbers share one GetString117 terminator. Under 64,000
                    // numbers it is 0 and each number gets its own terminator; at 100,000 it is 1,
                    // so each number is followed by GetString118 and then GetString117; at 130,000
                    // it is 2, giving 65,000 groups.
                    int perGroup = count / 64000;
                    if (perGroup == 0)
                    {
                        for (int i = 0; i < count; i++)
                        {
                            // A prefix that starts with GetString99 gets GetString116 written
                            // before it; the grouped branch below applies the same rule.
                            if (prefix.StartsWith(StringTable.GetString99()))
                                writer.Write(StringTable.GetString116() + prefix + generatedNumbers[i].ToString() + StringTable.GetString117());
                            else
                                writer.Write(prefix + generatedNumbers[i].ToString() + StringTable.GetString117());
                        }
                    }
                    else
                    {
                        int index = 0;
                        while (index < count)
                        {
                            // index is shared with the outer loop, so the last group is shorter
                            // when count is not a multiple of perGroup, and it still gets its
                            // terminator.
                            for (int j = 0; j < perGroup && index < count; j++, index++)
                            {
                                if (prefix.StartsWith(StringTable.GetString99()))
                                    writer.Write(StringTable.GetString116() + prefix + generatedNumbers[index].ToString() + StringTable.GetString118());
                                else
                                    writer.Write(prefix + generatedNumbers[index].ToString() + StringTable.GetString118());
                            }
                            writer.Write(StringTable.GetString117());
                        }
                    }
                    MessageBox.Show(StringTable.GetString113(), StringTable.GetString114(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            finally
            {
                if (writer != null)
                    writer.Close();
                writer = null;
                if (fileStream != null)
                    fileStream.Close();
                fileStream = null;
            }
        }

        /// <summary>
        /// Saving requires AppState.entryAuthenticated and offers validation when it is missing; it
        /// then shows ConfirmSaveDialog, asks for a file and runs bw2 while pumping messages. The
        /// loop repeats only after a successful validation, so the next pass takes the save branch.
        /// </summary>
        private void cmdSave_Click()
        {
            while (true)
            {
                if (AppState.entryAuthenticated)
                {
                    if (generatedNumbers.Count > 0)
                    {
                        // Set before the dialogs, so Generate, Clear and Save are refused until
                        // the finally block below resets it.
                        AppState.fileRunning = true;

                        //--- dialog
                        ConfirmSaveDialog frmSO = new ConfirmSaveDialog();
                        frmSO.ShowDialog();
                        frmSO.Dispose();

                        //--- User validation
                        if (SaveDeclined)
                        {
                            AppState.fileRunning = false;
                            break;
                        }

                        //--- Set paths
                        if (AppState.txtFile != "")
                        {
                            // A cancelled SaveFileDialog leaves FileName unchanged, so clearing it
                            // first turns a cancel into an empty name and skips the save.
                            sfd.FileName = "";
                            if (AppState.txtFile == StringTable.GetString119())
                                sfd.Filter = StringTable.GetString120() + AppState.txtFile;
                            else if (AppState.txtFile == StringTable.GetString121())
                                sfd.Filter = StringTable.GetString122() + AppState.txtFile;
                            sfd.ShowDialog();
                            saveFileName = sfd.FileName;
                        }
                        else
                            saveFileName = "";

                        try
                        {
                            // An empty name, from a cancelled dialog or an empty AppState.txtFile,
                            // skips writing but still runs the resets in finally.
                            if ((saveFileName != "") && (saveFileName != null))
                            {
                                pnlSaving.Visible = true;
                                bw2.RunWorkerAsync();
                                while (bw2.IsBusy)
                                {
                                    Application.DoEvents();
                                }
                                pnlSaving.Visible = false;
                            }
                        }
                        catch
                        {
                            // An exception inside bw2_DoWork is captured by the BackgroundWorker
                            // and not rethrown on this thread, so this catch sees only errors
                            // raised here, such as RunWorkerAsync failing.
                            MessageBox.Show(StringTable.GetString123());
                        }
                        finally
                        {
                            AppState.fileRunning = false;
                            saveFileName = "";
                            AppState.cancelWork = false;
                            if (AppState.exiting)
                                Close();
                        }
                    }
                    else
                        MessageBox.Show(StringTable.GetString124(), StringTable.GetString125(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
                }
                else if (MessageBox.Show(StringTable.GetString126(), StringTable.GetString127(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The loop repeats only if validation set entryAuthenticated; the register
                    // menu item is then hidden.
                    UpdateChecker.ValidateProduct();
                    if (!AppState.entryAuthenticated)
                    {
                        break;
                    }
                    mnuRegister.Visible = false;
                }
                else
                {
                    break;
                }
            }
        }

        #endregion


        #region === Event Handlers: Generation selector controls ===
        /// <summary>
        /// Menu twin of cmdGenerate_Click; it does not read txtPrefix, so prefix keeps the value
        /// from the last button press.
        /// </summary>
        private void mnuGenerate_Click(object sender, EventArgs e)
        {
            if (!AppState.fileRunning)
            {
                if (rdoRange.Checked)
                    cmdGenerate_byRange();
                else if (rdoRandom.Checked)
                    generateNumbers();
            }
            else
            {
                generationRunning();
            }
        }

        /// <summary>
        /// Wired only to rdoRandom, but both radio buttons share Panel2, so checking rdoRange
        /// unchecks rdoRandom and raises this too; the count field and its label show only in
        /// random mode.
        /// </summary>
        private void option_CheckedChanged(object sender, System.EventArgs e)
        {
            lblStart.Visible = rdoRandom.Checked;
            nudCount.Visible = rdoRandom.Checked;
        }

        private void cmdGenerate_Click(object sender, System.EventArgs e)
        {
            if (!AppState.fileRunning)
            {
                prefix = txtPrefix.Text;
                if (rdoRange.Checked)
                    cmdGenerate_byRange();
                else if (rdoRandom.Checked)
                    generateNumbers();
            }
            else
            {
                generationRunning();
            }
        }

        /// <summary>
        /// Only sets the flag; the running worker sees it on its next pass, and the generating
        /// method clears it once the worker ends.
        /// </summary>
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            AppState.cancelWork = true;
        }
        #endregion


        #region === Event Handlers: Menu Options ===

        private void mnuRegister_Click(object sender, EventArgs e)
        {
            if (!AppState.fileRunning)
                prepareAllData();
            else
                invalidAction();
        }

        /// <summary>
        /// The check uses the list box, which shows at most 99,999 numbers while generatedNumbers
        /// may hold more; cmdClear_Click empties both.
        /// </summary>
        private void cmdClearList_Click(object sender, System.EventArgs e)
        {
            if (!AppState.fileRunning)
            {
                if (lstGenerated.Items.Count > 0)
                {
                    if (MessageBox.Show(StringTable.GetString128(), StringTable.GetString129(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        cmdClear_Click();
                }
                else
                    MessageBox.Show(StringTable.GetString130(), StringTable.GetString131(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                invalidAction();
            }
        }
        private void cmdClearList1_Click(object sender, System.EventArgs e)
        {
            if (!AppState.fileRunning)
            {
                if (lstGenerated.Items.Count > 0)
                {
                    if (MessageBox.Show(StringTable.GetString128(), StringTable.GetString129(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        cmdClear_Click();
                }
                else
                    MessageBox.Show(StringTable.GetString130(), StringTable.GetString131(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                invalidAction();
            }
        }

        /// <summary>
        /// Leaves fileRunning false; the generating methods call this and then set fileRunning true
        /// again on their next line.
        /// </summary>
        private void cmdClear_Click()
        {
            AppState.fileRunning = true;
            generatedNumbers.Clear();
            lstGenerated.Items.Clear();
            lblGenerated1.Text = "0";
            AppState.fileRunning = false;
        }

        private void mnuWebsite_Click(object sender, EventArgs e)
        {
            ServerClient.OpenUrl(AppState.websiteUrl);
        }

        /// <summary>
        /// Goes through NumberGeneratorForm_FormClosing like any other close, confirmation
        /// included.
        /// </summary>
        private void lblClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void lblMinimize_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// The about dialog is modal, so the server check starts only after it closes. The thread
        /// is a background thread and does not keep the process alive; prepareData fills dataAuhor,
        /// AppState.entryAuthenticated and AppState.licenseType from its reply.
        /// </summary>
        private void NumberGeneratorForm_Shown(object sender, EventArgs e)
        {
            AboutDialog sSplash = new AboutDialog();
            sSplash.ShowDialog();

            System.Threading.ThreadStart t = new System.Threading.ThreadStart(prepareData);
            System.Threading.Thread thr = new System.Threading.Thread(t);
            thr.IsBackground = true;
            thr.Start();
        }

        /// <summary>
        /// Sends the serial and the machine identifiers held in AppState as JSON, and returns the
        /// reply text unchanged for prepareData to parse.
        /// </summary>
        private string postData(string sSerial)
        {
            ServerRequest objPostData = new ServerRequest()
            {
                serialNumber = sSerial,
                guid = AppState.guId,
                win32uuid = AppState.win32uuid,
                cpuid = AppState.cpuId,
                appId = AppState.appId
            };

            return ServerClient.PostJSON(StringTable.GetString132(), objPostData);
        }


        /// <summary>
        /// Waits for prepareData's reply before validating, so ValidateProduct runs after the
        /// background check has written its result.
        /// </summary>
        private void prepareAllData()
        {
            if (dataAuhor.Equals(""))
            {
                lblsaving.Text = StringTable.GetString133();
                pnlSaving.BringToFront();
                pnlSaving.Show();
                // The UI thread polls here while pumping messages; the loop ends only when the
                // background thread gives dataAuhor a different value.
                while (dataAuhor == "")
                {
                    Application.DoEvents();
                }
            }
            pnlSaving.Hide();
            UpdateChecker.ValidateProduct();
        }

        #endregion
    }
}
