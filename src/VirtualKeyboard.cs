/*
 * Shows a fixed-size on-screen keyboard form that reports each key click to the host through the
 * InputChanged event. Each character key's click handler stores two values in public fields:
 * InputData, taken from the first character of the button's current label, and UnModifiedButton, a
 * fixed character for that key whatever the Shift state. Clicking either Shift button flips the
 * shared isShift flag, and ShiftOn or ShiftOff then relabels the keys, so the label text is what
 * carries the Shift state into InputData. A subscriber has to read both fields inside its
 * InputChanged handler, because the next click overwrites them. The isshown flag is set when the
 * form is built and cleared when it closes.
 */
using System;

using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace webbrowsertest
{
    /// <summary>
    /// Keeps no text buffer of its own: each click replaces the previous character, so any build-up
    /// of typed text has to happen in the subscriber.
    /// </summary>
    public class VirtualKeyboard : Form
    {
        /// <summary>
        /// Latched Shift state, false at start to match the lowercase labels set by
        /// InitializeComponent; it stays on across key presses until a Shift button is clicked
        /// again, so typing a then b with Shift on gives 'A' then 'B'.
        /// </summary>
        private bool isShift = false;

        //done so that main program knows to print the data typed
        public bool isshown = false;
        /// <summary>
        /// Background colour of BtnShift as the designer left it; it is written back to both Shift
        /// buttons when Shift is turned off, which undoes the red highlight.
        /// </summary>
        System.Drawing.Color oldBtnClr;

        /// <summary>
        /// Container for designer components, released in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// One Button per key, each created, positioned and wired to its Click handler in
        /// InitializeComponent; ShiftOn and ShiftOff rewrite the labels of the character keys.
        /// </summary>
        private System.Windows.Forms.Button BtnTilde;
        private System.Windows.Forms.Button Btn1;
        private System.Windows.Forms.Button Btn2;
        private System.Windows.Forms.Button Btn3;
        private System.Windows.Forms.Button Btn4;
        private System.Windows.Forms.Button Btn5;
        private System.Windows.Forms.Button Btn6;
        private System.Windows.Forms.Button Btn7;
        private System.Windows.Forms.Button Btn8;
        private System.Windows.Forms.Button Btn9;
        private System.Windows.Forms.Button Btn0;
        private System.Windows.Forms.Button BtnMinus;
        private System.Windows.Forms.Button BtnEquals;
        private System.Windows.Forms.Button BtnBackspace;
        private System.Windows.Forms.Button BtnQ;
        private System.Windows.Forms.Button BtnW;
        private System.Windows.Forms.Button BtnE;
        private System.Windows.Forms.Button BtnR;
        private System.Windows.Forms.Button BtnT;
        private System.Windows.Forms.Button BtnY;
        private System.Windows.Forms.Button BtnU;
        private System.Windows.Forms.Button BtnI;
        private System.Windows.Forms.Button BtnO;
        private System.Windows.Forms.Button BtnP;
        private System.Windows.Forms.Button BtnLBrace;
        private System.Windows.Forms.Button BtnRBrace;
        private System.Windows.Forms.Button BtnA;
        private System.Windows.Forms.Button BtnS;
        private System.Windows.Forms.Button BtnD;
        private System.Windows.Forms.Button BtnF;
        private System.Windows.Forms.Button BtnG;
        private System.Windows.Forms.Button BtnH;
        private System.Windows.Forms.Button BtnJ;
        private System.Windows.Forms.Button BtnK;
        private System.Windows.Forms.Button BtnL;
        private System.Windows.Forms.Button BtnBackslash;
        private System.Windows.Forms.Button BtnSemicolon;
        private System.Windows.Forms.Button BtnApostrophe;
        private System.Windows.Forms.Button BtnZ;
        private System.Windows.Forms.Button BtnX;
        private System.Windows.Forms.Button BtnC;
        private System.Windows.Forms.Button BtnV;
        private System.Windows.Forms.Button BtnB;
        private System.Windows.Forms.Button BtnN;
        private System.Windows.Forms.Button BtnM;
        private System.Windows.Forms.Button BtnComma;
        private System.Windows.Forms.Button BtnDot;
        private System.Windows.Forms.Button BtnSlash;
        private System.Windows.Forms.Button BtnSpace;
        
        /// <summary>
        /// Left Shift key; BtnShiftR mirrors it, and both share the isShift flag and the red
        /// highlight.
        /// </summary>
        private System.Windows.Forms.Button BtnShift;
        #region For inputdata
        /// <summary>
        /// Raised once for each key click, including Backspace and Space but not the Shift keys;
        /// the sender is this form and the EventArgs argument is null, so handlers must read
        /// InputData and UnModifiedButton instead of e.
        /// </summary>
        public event EventHandler InputChanged;

             /// <summary>
        /// This returns true if the Shift key has been pressed
        /// </summary>

        public bool isShiftPressed()
        {
            // Read inside an InputChanged handler, this tells whether the character just stored
            // came from shifted labels, because Shift can only change through a separate click.
            return isShift;
        }
        #endregion
        /// <summary>
        /// Right Shift key; its handler forwards to BtnShift_Click, so both keys drive the same
        /// toggle.
        /// </summary>
        private System.Windows.Forms.Button BtnShiftR;
        
        public VirtualKeyboard()
        {

            // Must run first because it creates every Button; without it, the BackColor read below
            // and the Text reads in later handlers would hit null fields.
            InitializeComponent();
            // Marks the form as live from construction, not from the moment it is displayed;
            // VirtualKeyboard_FormClosed clears it again.
            isshown = true;
            // Read after InitializeComponent, so BtnShift exists and still has its designer
            // colour, and before any Shift click can turn it red.
            oldBtnClr = BtnShift.BackColor;

        }
        #region ShiftMethods
        
        /// <summary>
        /// Relabels every character key with its shifted form: letters become uppercase and the
        /// digit and punctuation keys get their shifted symbols, such as 1 to '!' and ; to ':'.
        /// Backspace, Space and the Shift keys keep their labels.
        /// </summary>
        private void ShiftOn()
        {
            BtnTilde.Text = "~";
            Btn1.Text = "!";
            Btn2.Text = "@";
            Btn3.Text = "#";
            Btn4.Text = "$";
            Btn5.Text = "%";
            Btn6.Text = "^";
            // A single & in a WinForms label marks a mnemonic, so "&&" is needed to show one
            // ampersand; Text[0] is still '&', so Btn7_Click reports '&'.
            Btn7.Text = "&&";
            Btn8.Text = "*";
            Btn9.Text = "(";
            
            
            Btn0.Text = ")";
            BtnMinus.Text = "_";
            BtnEquals.Text = "+";

            BtnQ.Text = "Q";
            BtnW.Text = "W";
            BtnE.Text = "E";
            BtnR.Text = "R";
            BtnT.Text = "T";
            BtnY.Text = "Y";
            BtnU.Text = "U";
            BtnI.Text = "I";
            BtnO.Text = "O";
            BtnP.Text = "P";
            BtnRBrace.Text = "}";
            BtnLBrace.Text = "{";

            BtnA.Text = "A";
            BtnS.Text = "S";
            BtnD.Text = "D";
            BtnF.Text = "F";
            BtnG.Text = "G";
            BtnH.Text = "H";
            BtnJ.Text = "J";
            BtnK.Text = "K";
            BtnL.Text = "L";
            BtnSemicolon.Text = ":";
            BtnApostrophe.Text = "\"";
            BtnBackslash.Text = "|";

            BtnZ.Text = "Z";
            BtnX.Text = "X";
            BtnC.Text = "C";
            BtnV.Text = "V";
            BtnB.Text = "B";
            BtnN.Text = "N";
            BtnM.Text = "M";
            BtnComma.Text = "<";
            BtnDot.Text = ">";
            BtnSlash.Text = "?";
        }
        /// <summary>
        /// Restores exactly the labels that InitializeComponent assigns, so turning Shift on and
        /// then off leaves each key as it started; a label changed in ShiftOn, ShiftOff or
        /// InitializeComponent must be changed in the other two as well.
        /// </summary>
        private void ShiftOff()
        {
            BtnTilde.Text = "`";
            Btn1.Text = "1";
            Btn2.Text = "2";
            Btn3.Text = "3";
            Btn4.Text = "4";
            Btn5.Text = "5";
            Btn6.Text = "6";
            Btn7.Text = "7";
            Btn8.Text = "8";
            Btn9.Text = "9";
            Btn0.Text = "0";
            BtnMinus.Text = "-";
            BtnEquals.Text = "=";

            BtnQ.Text = "q";
            BtnW.Text = "w";
            BtnE.Text = "e";
            BtnR.Text = "r";
            BtnT.Text = "t";
            BtnY.Text = "y";
            BtnU.Text = "u";
            BtnI.Text = "i";
            BtnO.Text = "o";
            BtnP.Text = "p";
            BtnRBrace.Text = "]";
            BtnLBrace.Text = "[";

            BtnA.Text = "a";
            BtnS.Text = "s";
            BtnD.Text = "d";
            BtnF.Text = "f";
            BtnG.Text = "g";
            BtnH.Text = "h";
            BtnJ.Text = "j";
            BtnK.Text = "k";
            BtnL.Text = "l";
            BtnSemicolon.Text = ";";
            BtnApostrophe.Text = "'";
            BtnBackslash.Text = "\\";

            BtnZ.Text = "z";
            BtnX.Text = "x";
            BtnC.Text = "c";
            BtnV.Text = "v";
            BtnB.Text = "b";
            BtnN.Text = "n";
            BtnM.Text = "m";
            BtnComma.Text = ",";
            BtnDot.Text = ".";
            BtnSlash.Text = "/";
        }
        #endregion
        #region Notify Input change Method
        /// <summary>
        /// Calls the subscribers synchronously, so all of them have seen the new field values by
        /// the time the click handler returns; with no subscribers a click only updates the fields.
        /// </summary>
        private void NotifyInputChange()
        {
            if (InputChanged != null)
            {
                InputChanged(this, null);
            }
        }
        #endregion
        #region Shift Methods
        /// <summary>
        /// The flag flips first and the labels and colours follow it, so the labels match isShift
        /// after this returns. Both Shift buttons are coloured together, so either one shows the
        /// current state.
        /// </summary>
        private void BtnShift_Click(object sender, EventArgs e)
        {
            
            isShift = !isShift;
            if (isShift)
            {
                ShiftOn();
                // Red marks the latched state on both keys until the next toggle.
                BtnShift.BackColor = Color.Red;
                BtnShiftR.BackColor = Color.Red;
            }
            else
            {
                ShiftOff();
                BtnShift.BackColor = oldBtnClr;
                BtnShiftR.BackColor = oldBtnClr;
            }
        }
        /// <summary>
        /// Clicking the left Shift and then the right one toggles twice and leaves Shift off.
        /// </summary>
        private void BtnShiftR_Click(object sender, EventArgs e)
        {
            //Direct call to BtnShift_Click
            BtnShift_Click(sender, e);
        }
        #endregion
        #region Single Character Button Click methods

        /// <summary>
        /// Every labelled character key follows this pattern: InputData is the first character of
        /// the current label, so this key gives '~' with Shift on, while UnModifiedButton stays '`'
        /// in either state. NotifyInputChange comes last, so subscribers see both fields already
        /// set.
        /// </summary>
        private void BtnTilde_Click(object sender, EventArgs e)
        {
            InputData = BtnTilde.Text[0];
            UnModifiedButton = '`';
            NotifyInputChange();
        }

        #region Number buttons
        /// <summary>
        /// With Shift on, Btn1.Text is "!", so InputData is '!' and UnModifiedButton is '1'.
        /// </summary>
        private void Btn1_Click(object sender, EventArgs e)
        {
            InputData = Btn1.Text[0];
            UnModifiedButton = '1';
            NotifyInputChange();

        }

        private void Btn2_Click(object sender, EventArgs e)
        {
            InputData = Btn2.Text[0];
            UnModifiedButton = '2';
            NotifyInputChange();

        }

        private void Btn3_Click(object sender, EventArgs e)
        {
            InputData = Btn3.Text[0];
            UnModifiedButton = '3';
            NotifyInputChange();

        }

        private void Btn4_Click(object sender, EventArgs e)
        {
            InputData = Btn4.Text[0];
            UnModifiedButton = '4';
            NotifyInputChange();

        }

        private void Btn5_Click(object sender, EventArgs e)
        {
            InputData = Btn5.Text[0];
            UnModifiedButton = '5';
            NotifyInputChange();

        }

        private void Btn6_Click(object sender, EventArgs e)
        {
            InputData = Btn6.Text[0];
            UnModifiedButton = '6';
            NotifyInputChange();

        }

        private void Btn7_Click(object sender, EventArgs e)
        {
            InputData = Btn7.Text[0];
            UnModifiedButton = '7';
            NotifyInputChange();

        }

        private void Btn8_Click(object sender, EventArgs e)
        {
            InputData = Btn8.Text[0];
            UnModifiedButton = '8';
            NotifyInputChange();

        }

        private void Btn9_Click(object sender, EventArgs e)
        {
            InputData = Btn9.Text[0];
            UnModifiedButton = '9';
            NotifyInputChange();

        }


        private void Btn0_Click(object sender, EventArgs e)
        {
            InputData = Btn0.Text[0];
            UnModifiedButton = '0';
            NotifyInputChange();

        }
        #endregion
        

        private void BtnMinus_Click(object sender, EventArgs e)
        {
            InputData = BtnMinus.Text[0];
            UnModifiedButton = '-';
            NotifyInputChange();

        }

        private void BtnEquals_Click(object sender, EventArgs e)
        {
            InputData = BtnEquals.Text[0];
            UnModifiedButton = '=';
            NotifyInputChange();

        }


        #region Alphabet Buttons
        /// <summary>
        /// Does not use the label, whose text is "Bksp". It sends character code 8, the ASCII
        /// backspace control character, in both fields, so Shift has no effect on this key.
        /// </summary>
        private void BtnBackspace_Click(object sender, EventArgs e)
        {
            InputData = (char)8;
            UnModifiedButton = (char)8;
            NotifyInputChange();

        }


        /// <summary>
        /// For letters, case shows only in InputData: with Shift on this key sends 'Q' in InputData
        /// and 'q' in UnModifiedButton.
        /// </summary>
        private void BtnQ_Click(object sender, EventArgs e)
        {
            InputData = BtnQ.Text[0];
            UnModifiedButton = 'q';
            NotifyInputChange();

        }

        private void BtnW_Click(object sender, EventArgs e)
        {
            InputData = BtnW.Text[0];
            UnModifiedButton = 'w';
            NotifyInputChange();

        }

        private void BtnE_Click(object sender, EventArgs e)
        {
            InputData = BtnE.Text[0];
            UnModifiedButton = 'e';
            NotifyInputChange();

        }

        private void BtnR_Click(object sender, EventArgs e)
        {
            InputData = BtnR.Text[0];
            UnModifiedButton = 'r';
            NotifyInputChange();

        }

        private void BtnT_Click(object sender, EventArgs e)
        {
            InputData = BtnT.Text[0];
            UnModifiedButton = 't';
            NotifyInputChange();

        }

        private void BtnY_Click(object sender, EventArgs e)
        {
            InputData = BtnY.Text[0];
            UnModifiedButton = 'y';
            NotifyInputChange();

        }

        private void BtnU_Click(object sender, EventArgs e)
        {
            InputData = BtnU.Text[0];
            UnModifiedButton = 'u';
            NotifyInputChange();

        }

        private void BtnI_Click(object sender, EventArgs e)
        {
            InputData = BtnI.Text[0];
            UnModifiedButton = 'i';
            NotifyInputChange();

        }

        private void BtnO_Click(object sender, EventArgs e)
        {
            InputData = BtnO.Text[0];
            UnModifiedButton = 'o';
            NotifyInputChange();

        }

        private void BtnP_Click(object sender, EventArgs e)
        {
            InputData = BtnP.Text[0];
            UnModifiedButton = 'p';
            NotifyInputChange();

        }
        /// <summary>
        /// With Shift on the label is "{", which gives InputData '{' and UnModifiedButton '['.
        /// </summary>
        private void BtnLBrace_Click(object sender, EventArgs e)
        {
            InputData = BtnLBrace.Text[0];
            UnModifiedButton = '[';
            NotifyInputChange();

        }
        private void BtnRBrace_Click(object sender, EventArgs e)
        {
            InputData = BtnRBrace.Text[0];
            UnModifiedButton = ']';
            NotifyInputChange();

        }

        private void BtnA_Click(object sender, EventArgs e)
        {
            InputData = BtnA.Text[0];
            UnModifiedButton = 'a';
            NotifyInputChange();

        }

        private void BtnS_Click(object sender, EventArgs e)
        {
            InputData = BtnS.Text[0];
            UnModifiedButton = 's';
            NotifyInputChange();

        }

        private void BtnD_Click(object sender, EventArgs e)
        {
            InputData = BtnD.Text[0];
            UnModifiedButton = 'd';
            NotifyInputChange();

        }

        private void BtnF_Click(object sender, EventArgs e)
        {
            InputData = BtnF.Text[0];
            UnModifiedButton = 'f';
            NotifyInputChange();

        }

        private void BtnG_Click(object sender, EventArgs e)
        {
            InputData = BtnG.Text[0];
            UnModifiedButton = 'g';
            NotifyInputChange();

        }

        private void BtnH_Click(object sender, EventArgs e)
        {
            InputData = BtnH.Text[0];
            UnModifiedButton = 'h';
            NotifyInputChange();

        }

        private void BtnJ_Click(object sender, EventArgs e)
        {
            InputData = BtnJ.Text[0];
            UnModifiedButton = 'j';
            NotifyInputChange();

        }

        private void BtnK_Click(object sender, EventArgs e)
        {
            InputData = BtnK.Text[0];
            UnModifiedButton = 'k';
            NotifyInputChange();

        }

        private void BtnL_Click(object sender, EventArgs e)
        {
            InputData = BtnL.Text[0];
            UnModifiedButton = 'l';
            NotifyInputChange();

        }
        private void BtnBackslash_Click(object sender, EventArgs e)
        {
            InputData = BtnBackslash.Text[0];
            UnModifiedButton = '\\';
            NotifyInputChange();

        }
        /// <summary>
        /// The shifted label is a double quote, so with Shift on InputData becomes '"' while
        /// UnModifiedButton stays the apostrophe.
        /// </summary>
        private void BtnApostrophe_Click(object sender, EventArgs e)
        {
            InputData = BtnApostrophe.Text[0];
            UnModifiedButton = '\'';
            NotifyInputChange();

        }
        private void BtnSemicolon_Click(object sender, EventArgs e)
        {
            InputData = BtnSemicolon.Text[0];
            UnModifiedButton = ';';
            NotifyInputChange();

        }

        private void BtnZ_Click(object sender, EventArgs e)
        {
            InputData = BtnZ.Text[0];
            UnModifiedButton = 'z';
            NotifyInputChange();

        }

        private void BtnX_Click(object sender, EventArgs e)
        {
            InputData = BtnX.Text[0];
            UnModifiedButton = 'x';
            NotifyInputChange();

        }

        private void BtnC_Click(object sender, EventArgs e)
        {
            InputData = BtnC.Text[0];
            UnModifiedButton = 'c';
            NotifyInputChange();

        }

        private void BtnV_Click(object sender, EventArgs e)
        {
            InputData = BtnV.Text[0];
            UnModifiedButton = 'v';
            NotifyInputChange();

        }

        private void BtnB_Click(object sender, EventArgs e)
        {
            InputData = BtnB.Text[0];
            UnModifiedButton = 'b';
            NotifyInputChange();

        }

        private void BtnN_Click(object sender, EventArgs e)
        {
            InputData = BtnN.Text[0];
            UnModifiedButton = 'n';
            NotifyInputChange();

        }

        private void BtnM_Click(object sender, EventArgs e)
        {
            InputData = BtnM.Text[0];
            UnModifiedButton = 'm';
            NotifyInputChange();

        }

        private void BtnComma_Click(object sender, EventArgs e)
        {
            InputData = BtnComma.Text[0];
            UnModifiedButton = ',';
            NotifyInputChange();

        }

        private void BtnDot_Click(object sender, EventArgs e)
        {
            InputData = BtnDot.Text[0];
            UnModifiedButton = '.';
            NotifyInputChange();

        }

        private void BtnSlash_Click(object sender, EventArgs e)
        {
            InputData = BtnSlash.Text[0];
            UnModifiedButton = '/';
            NotifyInputChange();

        }
        
        #endregion


        #endregion

        #region Write in InputData the data when space is pressed
        /// <summary>
        /// InitializeComponent gives BtnSpace no Text, so the space character is written directly
        /// instead of being read from the label, and Shift does not change it.
        /// </summary>
        private void BtnSpace_Click(object sender, EventArgs e)
        {
            InputData = ' ';
            UnModifiedButton = ' ';
            NotifyInputChange();

        }
        #endregion

        #region Properties
        /// <summary>
        /// Last character produced, in its shifted form when Shift was latched; each key click
        /// overwrites it and nothing clears it, so it keeps its old value between events.
        /// </summary>
        public char InputData;
        /// <summary>
        /// The key's own character without Shift, lowercase for letters; Backspace and Space store
        /// the same value here as in InputData.
        /// </summary>
        public char UnModifiedButton;

        #endregion


        /// <summary>
        /// Clears isshown so the host can tell the keyboard has closed; InputData and
        /// UnModifiedButton keep their last values.
        /// </summary>
        private void VirtualKeyboard_FormClosed(object sender, FormClosedEventArgs e)
        {
            isshown = false;
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call, not during finalization,
            // because disposing is false in that case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Form disposes the child Buttons that were added to Controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.BtnTilde = new System.Windows.Forms.Button();
            this.Btn1 = new System.Windows.Forms.Button();
            this.Btn2 = new System.Windows.Forms.Button();
            this.Btn3 = new System.Windows.Forms.Button();
            this.Btn4 = new System.Windows.Forms.Button();
            this.Btn5 = new System.Windows.Forms.Button();
            this.Btn6 = new System.Windows.Forms.Button();
            this.Btn7 = new System.Windows.Forms.Button();
            this.Btn8 = new System.Windows.Forms.Button();
            this.Btn9 = new System.Windows.Forms.Button();
            this.Btn0 = new System.Windows.Forms.Button();
            this.BtnMinus = new System.Windows.Forms.Button();
            this.BtnEquals = new System.Windows.Forms.Button();
            this.BtnBackspace = new System.Windows.Forms.Button();
            this.BtnQ = new System.Windows.Forms.Button();
            this.BtnW = new System.Windows.Forms.Button();
            this.BtnE = new System.Windows.Forms.Button();
            this.BtnR = new System.Windows.Forms.Button();
            this.BtnT = new System.Windows.Forms.Button();
            this.BtnY = new System.Windows.Forms.Button();
            this.BtnU = new System.Windows.Forms.Button();
            this.BtnI = new System.Windows.Forms.Button();
            this.BtnO = new System.Windows.Forms.Button();
            this.BtnP = new System.Windows.Forms.Button();
            this.BtnLBrace = new System.Windows.Forms.Button();
            this.BtnRBrace = new System.Windows.Forms.Button();
            this.BtnA = new System.Windows.Forms.Button();
            this.BtnS = new System.Windows.Forms.Button();
            this.BtnD = new System.Windows.Forms.Button();
            this.BtnF = new System.Windows.Forms.Button();
            this.BtnG = new System.Windows.Forms.Button();
            this.BtnH = new System.Windows.Forms.Button();
            this.BtnJ = new System.Windows.Forms.Button();
            this.BtnK = new System.Windows.Forms.Button();
            this.BtnL = new System.Windows.Forms.Button();
            this.BtnBackslash = new System.Windows.Forms.Button();
            this.BtnSemicolon = new System.Windows.Forms.Button();
            this.BtnApostrophe = new System.Windows.Forms.Button();
            this.BtnZ = new System.Windows.Forms.Button();
            this.BtnX = new System.Windows.Forms.Button();
            this.BtnC = new System.Windows.Forms.Button();
            this.BtnV = new System.Windows.Forms.Button();
            this.BtnB = new System.Windows.Forms.Button();
            this.BtnN = new System.Windows.Forms.Button();
            this.BtnM = new System.Windows.Forms.Button();
            this.BtnComma = new System.Windows.Forms.Button();
            this.BtnDot = new System.Windows.Forms.Button();
            this.BtnSlash = new System.Windows.Forms.Button();
            this.BtnSpace = new System.Windows.Forms.Button();
            this.BtnShift = new System.Windows.Forms.Button();
            this.BtnShiftR = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // BtnTilde
            // 
            this.BtnTilde.Location = new System.Drawing.Point(12, 12);
            this.BtnTilde.Name = "BtnTilde";
            this.BtnTilde.Size = new System.Drawing.Size(32, 29);
            this.BtnTilde.TabIndex = 0;
            this.BtnTilde.Text = "`";
            this.BtnTilde.UseVisualStyleBackColor = true;
            this.BtnTilde.Click += new System.EventHandler(this.BtnTilde_Click);
            // 
            // Btn1
            // 
            this.Btn1.Location = new System.Drawing.Point(50, 12);
            this.Btn1.Name = "Btn1";
            this.Btn1.Size = new System.Drawing.Size(32, 29);
            this.Btn1.TabIndex = 1;
            this.Btn1.Text = "1";
            this.Btn1.UseVisualStyleBackColor = true;
            this.Btn1.Click += new System.EventHandler(this.Btn1_Click);
            // 
            // Btn2
            // 
            this.Btn2.Location = new System.Drawing.Point(88, 12);
            this.Btn2.Name = "Btn2";
            this.Btn2.Size = new System.Drawing.Size(32, 29);
            this.Btn2.TabIndex = 2;
            this.Btn2.Text = "2";
            this.Btn2.UseVisualStyleBackColor = true;
            this.Btn2.Click += new System.EventHandler(this.Btn2_Click);
            // 
            // Btn3
            // 
            this.Btn3.Location = new System.Drawing.Point(126, 12);
            this.Btn3.Name = "Btn3";
            this.Btn3.Size = new System.Drawing.Size(32, 29);
            this.Btn3.TabIndex = 3;
            this.Btn3.Text = "3";
            this.Btn3.UseVisualStyleBackColor = true;
            this.Btn3.Click += new System.EventHandler(this.Btn3_Click);
            // 
            // Btn4
            // 
            this.Btn4.Location = new System.Drawing.Point(164, 12);
            this.Btn4.Name = "Btn4";
            this.Btn4.Size = new System.Drawing.Size(32, 29);
            this.Btn4.TabIndex = 4;
            this.Btn4.Text = "4";
            this.Btn4.UseVisualStyleBackColor = true;
            this.Btn4.Click += new System.EventHandler(this.Btn4_Click);
            // 
            // Btn5
            // 
            this.Btn5.Location = new System.Drawing.Point(202, 12);
            this.Btn5.Name = "Btn5";
            this.Btn5.Size = new System.Drawing.Size(32, 29);
            this.Btn5.TabIndex = 5;
            this.Btn5.Text = "5";
            this.Btn5.UseVisualStyleBackColor = true;
            this.Btn5.Click += new System.EventHandler(this.Btn5_Click);
            // 
            // Btn6
            // 
            this.Btn6.Location = new System.Drawing.Point(240, 12);
            this.Btn6.Name = "Btn6";
            this.Btn6.Size = new System.Drawing.Size(32, 29);
            this.Btn6.TabIndex = 6;
            this.Btn6.Text = "6";
            this.Btn6.UseVisualStyleBackColor = true;
            this.Btn6.Click += new System.EventHandler(this.Btn6_Click);
            // 
            // Btn7
            // 
            this.Btn7.Location = new System.Drawing.Point(278, 12);
            this.Btn7.Name = "Btn7";
            this.Btn7.Size = new System.Drawing.Size(32, 29);
            this.Btn7.TabIndex = 7;
            this.Btn7.Text = "7";
            this.Btn7.UseVisualStyleBackColor = true;
            this.Btn7.Click += new System.EventHandler(this.Btn7_Click);
            // 
            // Btn8
            // 
            this.Btn8.Location = new System.Drawing.Point(316, 12);
            this.Btn8.Name = "Btn8";
            this.Btn8.Size = new System.Drawing.Size(32, 29);
            this.Btn8.TabIndex = 8;
            this.Btn8.Text = "8";
            this.Btn8.UseVisualStyleBackColor = true;
            this.Btn8.Click += new System.EventHandler(this.Btn8_Click);
            // 
            // Btn9
            // 
            this.Btn9.Location = new System.Drawing.Point(354, 12);
            this.Btn9.Name = "Btn9";
            this.Btn9.Size = new System.Drawing.Size(32, 29);
            this.Btn9.TabIndex = 9;
            this.Btn9.Text = "9";
            this.Btn9.UseVisualStyleBackColor = true;
            this.Btn9.Click += new System.EventHandler(this.Btn9_Click);
            // 
            // Btn0
            // 
            this.Btn0.Location = new System.Drawing.Point(392, 12);
            this.Btn0.Name = "Btn0";
            this.Btn0.Size = new System.Drawing.Size(32, 29);
            this.Btn0.TabIndex = 10;
            this.Btn0.Text = "0";
            this.Btn0.UseVisualStyleBackColor = true;
            this.Btn0.Click += new System.EventHandler(this.Btn0_Click);
            // 
            // BtnMinus
            // 
            this.BtnMinus.Location = new System.Drawing.Point(430, 12);
            this.BtnMinus.Name = "BtnMinus";
            this.BtnMinus.Size = new System.Drawing.Size(32, 29);
            this.BtnMinus.TabIndex = 11;
            this.BtnMinus.Text = "-";
            this.BtnMinus.UseVisualStyleBackColor = true;
            this.BtnMinus.Click += new System.EventHandler(this.BtnMinus_Click);
            // 
            // BtnEquals
            // 
            this.BtnEquals.Location = new System.Drawing.Point(468, 12);
            this.BtnEquals.Name = "BtnEquals";
            this.BtnEquals.Size = new System.Drawing.Size(32, 29);
            this.BtnEquals.TabIndex = 12;
            this.BtnEquals.Text = "=";
            this.BtnEquals.UseVisualStyleBackColor = true;
            this.BtnEquals.Click += new System.EventHandler(this.BtnEquals_Click);
            // 
            // BtnBackspace
            // 
            this.BtnBackspace.Location = new System.Drawing.Point(506, 12);
            this.BtnBackspace.Name = "BtnBackspace";
            this.BtnBackspace.Size = new System.Drawing.Size(57, 29);
            this.BtnBackspace.TabIndex = 13;
            this.BtnBackspace.Text = "Bksp";
            this.BtnBackspace.UseVisualStyleBackColor = true;
            this.BtnBackspace.Click += new System.EventHandler(this.BtnBackspace_Click);
            // 
            // BtnQ
            // 
            this.BtnQ.Location = new System.Drawing.Point(70, 47);
            this.BtnQ.Name = "BtnQ";
            this.BtnQ.Size = new System.Drawing.Size(32, 29);
            this.BtnQ.TabIndex = 14;
            this.BtnQ.Text = "q";
            this.BtnQ.UseVisualStyleBackColor = true;
            this.BtnQ.Click += new System.EventHandler(this.BtnQ_Click);
            // 
            // BtnW
            // 
            this.BtnW.Location = new System.Drawing.Point(108, 47);
            this.BtnW.Name = "BtnW";
            this.BtnW.Size = new System.Drawing.Size(32, 29);
            this.BtnW.TabIndex = 15;
            this.BtnW.Text = "w";
            this.BtnW.UseVisualStyleBackColor = true;
            this.BtnW.Click += new System.EventHandler(this.BtnW_Click);
            // 
            // BtnE
            // 
            this.BtnE.Location = new System.Drawing.Point(146, 47);
            this.BtnE.Name = "BtnE";
            this.BtnE.Size = new System.Drawing.Size(32, 29);
            this.BtnE.TabIndex = 16;
            this.BtnE.Text = "e";
            this.BtnE.UseVisualStyleBackColor = true;
            this.BtnE.Click += new System.EventHandler(this.BtnE_Click);
            // 
            // BtnR
            // 
            this.BtnR.Location = new System.Drawing.Point(184, 47);
            this.BtnR.Name = "BtnR";
            this.BtnR.Size = new System.Drawing.Size(32, 29);
            this.BtnR.TabIndex = 17;
            this.BtnR.Text = "r";
            this.BtnR.UseVisualStyleBackColor = true;
            this.BtnR.Click += new System.EventHandler(this.BtnR_Click);
            // 
            // BtnT
            // 
            this.BtnT.Location = new System.Drawing.Point(222, 47);
            this.BtnT.Name = "BtnT";
            this.BtnT.Size = new System.Drawing.Size(32, 29);
            this.BtnT.TabIndex = 18;
            this.BtnT.Text = "t";
            this.BtnT.UseVisualStyleBackColor = true;
            this.BtnT.Click += new System.EventHandler(this.BtnT_Click);
            // 
            // BtnY
            // 
            this.BtnY.Location = new System.Drawing.Point(260, 47);
            this.BtnY.Name = "BtnY";
            this.BtnY.Size = new System.Drawing.Size(32, 29);
            this.BtnY.TabIndex = 19;
            this.BtnY.Text = "y";
            this.BtnY.UseVisualStyleBackColor = true;
            this.BtnY.Click += new System.EventHandler(this.BtnY_Click);
            // 
            // BtnU
            // 
            this.BtnU.Location = new System.Drawing.Point(298, 47);
            this.BtnU.Name = "BtnU";
            this.BtnU.Size = new System.Drawing.Size(32, 29);
            this.BtnU.TabIndex = 20;
            this.BtnU.Text = "u";
            this.BtnU.UseVisualStyleBackColor = true;
            this.BtnU.Click += new System.EventHandler(this.BtnU_Click);
            // 
            // BtnI
            // 
            this.BtnI.Location = new System.Drawing.Point(336, 47);
            this.BtnI.Name = "BtnI";
            this.BtnI.Size = new System.Drawing.Size(32, 29);
            this.BtnI.TabIndex = 21;
            this.BtnI.Text = "i";
            this.BtnI.UseVisualStyleBackColor = true;
            this.BtnI.Click += new System.EventHandler(this.BtnI_Click);
            // 
            // BtnO
            // 
            this.BtnO.Location = new System.Drawing.Point(374, 47);
            this.BtnO.Name = "BtnO";
            this.BtnO.Size = new System.Drawing.Size(32, 29);
            this.BtnO.TabIndex = 22;
            this.BtnO.Text = "o";
            this.BtnO.UseVisualStyleBackColor = true;
            this.BtnO.Click += new System.EventHandler(this.BtnO_Click);
            // 
            // BtnP
            // 
            this.BtnP.Location = new System.Drawing.Point(412, 47);
            this.BtnP.Name = "BtnP";
            this.BtnP.Size = new System.Drawing.Size(32, 29);
            this.BtnP.TabIndex = 23;
            this.BtnP.Text = "p";
            this.BtnP.UseVisualStyleBackColor = true;
            this.BtnP.Click += new System.EventHandler(this.BtnP_Click);
            // 
            // BtnLBrace
            // 
            this.BtnLBrace.Location = new System.Drawing.Point(450, 47);
            this.BtnLBrace.Name = "BtnLBrace";
            this.BtnLBrace.Size = new System.Drawing.Size(32, 29);
            this.BtnLBrace.TabIndex = 24;
            this.BtnLBrace.Text = "[";
            this.BtnLBrace.UseVisualStyleBackColor = true;
            this.BtnLBrace.Click += new System.EventHandler(this.BtnLBrace_Click);
            // 
            // BtnRBrace
            // 
            this.BtnRBrace.Location = new System.Drawing.Point(488, 47);
            this.BtnRBrace.Name = "BtnRBrace";
            this.BtnRBrace.Size = new System.Drawing.Size(32, 29);
            this.BtnRBrace.TabIndex = 25;
            this.BtnRBrace.Text = "]";
            this.BtnRBrace.UseVisualStyleBackColor = true;
            this.BtnRBrace.Click += new System.EventHandler(this.BtnRBrace_Click);
            // 
            // BtnA
            // 
            this.BtnA.Location = new System.Drawing.Point(88, 82);
            this.BtnA.Name = "BtnA";
            this.BtnA.Size = new System.Drawing.Size(32, 29);
            this.BtnA.TabIndex = 26;
            this.BtnA.Text = "a";
            this.BtnA.UseVisualStyleBackColor = true;
            this.BtnA.Click += new System.EventHandler(this.BtnA_Click);
            // 
            // BtnS
            // 
            this.BtnS.Location = new System.Drawing.Point(126, 82);
            this.BtnS.Name = "BtnS";
            this.BtnS.Size = new System.Drawing.Size(32, 29);
            this.BtnS.TabIndex = 27;
            this.BtnS.Text = "s";
            this.BtnS.UseVisualStyleBackColor = true;
            this.BtnS.Click += new System.EventHandler(this.BtnS_Click);
            // 
            // BtnD
            // 
            this.BtnD.Location = new System.Drawing.Point(164, 82);
            this.BtnD.Name = "BtnD";
            this.BtnD.Size = new System.Drawing.Size(32, 29);
            this.BtnD.TabIndex = 28;
            this.BtnD.Text = "d";
            this.BtnD.UseVisualStyleBackColor = true;
            this.BtnD.Click += new System.EventHandler(this.BtnD_Click);
            // 
            // BtnF
            // 
            this.BtnF.Location = new System.Drawing.Point(202, 82);
            this.BtnF.Name = "BtnF";
            this.BtnF.Size = new System.Drawing.Size(32, 29);
            this.BtnF.TabIndex = 29;
            this.BtnF.Text = "f";
            this.BtnF.UseVisualStyleBackColor = true;
            this.BtnF.Click += new System.EventHandler(this.BtnF_Click);
            // 
            // BtnG
            // 
            this.BtnG.Location = new System.Drawing.Point(240, 82);
            this.BtnG.Name = "BtnG";
            this.BtnG.Size = new System.Drawing.Size(32, 29);
            this.BtnG.TabIndex = 30;
            this.BtnG.Text = "g";
            this.BtnG.UseVisualStyleBackColor = true;
            this.BtnG.Click += new System.EventHandler(this.BtnG_Click);
            // 
            // BtnH
            // 
            this.BtnH.Location = new System.Drawing.Point(278, 82);
            this.BtnH.Name = "BtnH";
            this.BtnH.Size = new System.Drawing.Size(32, 29);
            this.BtnH.TabIndex = 31;
            this.BtnH.Text = "h";
            this.BtnH.UseVisualStyleBackColor = true;
            this.BtnH.Click += new System.EventHandler(this.BtnH_Click);
            // 
            // BtnJ
            // 
            this.BtnJ.Location = new System.Drawing.Point(316, 82);
            this.BtnJ.Name = "BtnJ";
            this.BtnJ.Size = new System.Drawing.Size(32, 29);
            this.BtnJ.TabIndex = 32;
            this.BtnJ.Text = "j";
            this.BtnJ.UseVisualStyleBackColor = true;
            this.BtnJ.Click += new System.EventHandler(this.BtnJ_Click);
            // 
            // BtnK
            // 
            this.BtnK.Location = new System.Drawing.Point(354, 82);
            this.BtnK.Name = "BtnK";
            this.BtnK.Size = new System.Drawing.Size(32, 29);
            this.BtnK.TabIndex = 33;
            this.BtnK.Text = "k";
            this.BtnK.UseVisualStyleBackColor = true;
            this.BtnK.Click += new System.EventHandler(this.BtnK_Click);
            // 
            // BtnL
            // 
            this.BtnL.Location = new System.Drawing.Point(392, 82);
            this.BtnL.Name = "BtnL";
            this.BtnL.Size = new System.Drawing.Size(32, 29);
            this.BtnL.TabIndex = 34;
            this.BtnL.Text = "l";
            this.BtnL.UseVisualStyleBackColor = true;
            this.BtnL.Click += new System.EventHandler(this.BtnL_Click);
            // 
            // BtnBackslash
            // 
            this.BtnBackslash.Location = new System.Drawing.Point(506, 82);
            this.BtnBackslash.Name = "BtnBackslash";
            this.BtnBackslash.Size = new System.Drawing.Size(32, 29);
            this.BtnBackslash.TabIndex = 35;
            this.BtnBackslash.Text = "\\";
            this.BtnBackslash.UseVisualStyleBackColor = true;
            this.BtnBackslash.Click += new System.EventHandler(this.BtnBackslash_Click);
            // 
            // BtnSemicolon
            // 
            this.BtnSemicolon.Location = new System.Drawing.Point(430, 82);
            this.BtnSemicolon.Name = "BtnSemicolon";
            this.BtnSemicolon.Size = new System.Drawing.Size(32, 29);
            this.BtnSemicolon.TabIndex = 35;
            this.BtnSemicolon.Text = ";";
            this.BtnSemicolon.UseVisualStyleBackColor = true;
            this.BtnSemicolon.Click += new System.EventHandler(this.BtnSemicolon_Click);
            // 
            // BtnApostrophe
            // 
            this.BtnApostrophe.Location = new System.Drawing.Point(468, 82);
            this.BtnApostrophe.Name = "BtnApostrophe";
            this.BtnApostrophe.Size = new System.Drawing.Size(32, 29);
            this.BtnApostrophe.TabIndex = 36;
            this.BtnApostrophe.Text = "'";
            this.BtnApostrophe.UseVisualStyleBackColor = true;
            this.BtnApostrophe.Click += new System.EventHandler(this.BtnApostrophe_Click);
            // 
            // BtnZ
            // 
            this.BtnZ.Location = new System.Drawing.Point(108, 117);
            this.BtnZ.Name = "BtnZ";
            this.BtnZ.Size = new System.Drawing.Size(32, 29);
            this.BtnZ.TabIndex = 37;
            this.BtnZ.Text = "z";
            this.BtnZ.UseVisualStyleBackColor = true;
            this.BtnZ.Click += new System.EventHandler(this.BtnZ_Click);
            // 
            // BtnX
            // 
            this.BtnX.Location = new System.Drawing.Point(146, 117);
            this.BtnX.Name = "BtnX";
            this.BtnX.Size = new System.Drawing.Size(32, 29);
            this.BtnX.TabIndex = 38;
            this.BtnX.Text = "x";
            this.BtnX.UseVisualStyleBackColor = true;
            this.BtnX.Click += new System.EventHandler(this.BtnX_Click);
            // 
            // BtnC
            // 
            this.BtnC.Location = new System.Drawing.Point(184, 117);
            this.BtnC.Name = "BtnC";
            this.BtnC.Size = new System.Drawing.Size(32, 29);
            this.BtnC.TabIndex = 39;
            this.BtnC.Text = "c";
            this.BtnC.UseVisualStyleBackColor = true;
            this.BtnC.Click += new System.EventHandler(this.BtnC_Click);
            // 
            // BtnV
            // 
            this.BtnV.Location = new System.Drawing.Point(222, 117);
            this.BtnV.Name = "BtnV";
            this.BtnV.Size = new System.Drawing.Size(32, 29);
            this.BtnV.TabIndex = 40;
            this.BtnV.Text = "v";
            this.BtnV.UseVisualStyleBackColor = true;
            this.BtnV.Click += new System.EventHandler(this.BtnV_Click);
            // 
            // BtnB
            // 
            this.BtnB.Location = new System.Drawing.Point(260, 117);
            this.BtnB.Name = "BtnB";
            this.BtnB.Size = new System.Drawing.Size(32, 29);
            this.BtnB.TabIndex = 41;
            this.BtnB.Text = "b";
            this.BtnB.UseVisualStyleBackColor = true;
            this.BtnB.Click += new System.EventHandler(this.BtnB_Click);
            // 
            // BtnN
            // 
            this.BtnN.Location = new System.Drawing.Point(298, 117);
            this.BtnN.Name = "BtnN";
            this.BtnN.Size = new System.Drawing.Size(32, 29);
            this.BtnN.TabIndex = 42;
            this.BtnN.Text = "n";
            this.BtnN.UseVisualStyleBackColor = true;
            this.BtnN.Click += new System.EventHandler(this.BtnN_Click);
            // 
            // BtnM
            // 
            this.BtnM.Location = new System.Drawing.Point(336, 117);
            this.BtnM.Name = "BtnM";
            this.BtnM.Size = new System.Drawing.Size(32, 29);
            this.BtnM.TabIndex = 43;
            this.BtnM.Text = "m";
            this.BtnM.UseVisualStyleBackColor = true;
            this.BtnM.Click += new System.EventHandler(this.BtnM_Click);
            // 
            // BtnComma
            // 
            this.BtnComma.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.BtnComma.Location = new System.Drawing.Point(374, 117);
            this.BtnComma.Name = "BtnComma";
            this.BtnComma.Size = new System.Drawing.Size(32, 29);
            this.BtnComma.TabIndex = 44;
            this.BtnComma.Text = ",";
            this.BtnComma.UseVisualStyleBackColor = true;
            this.BtnComma.Click += new System.EventHandler(this.BtnComma_Click);
            // 
            // BtnDot
            // 
            this.BtnDot.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.BtnDot.Location = new System.Drawing.Point(412, 117);
            this.BtnDot.Name = "BtnDot";
            this.BtnDot.Size = new System.Drawing.Size(32, 29);
            this.BtnDot.TabIndex = 45;
            this.BtnDot.Text = ".";
            this.BtnDot.UseVisualStyleBackColor = true;
            this.BtnDot.Click += new System.EventHandler(this.BtnDot_Click);
            // 
            // BtnSlash
            // 
            this.BtnSlash.Location = new System.Drawing.Point(450, 117);
            this.BtnSlash.Name = "BtnSlash";
            this.BtnSlash.Size = new System.Drawing.Size(32, 29);
            this.BtnSlash.TabIndex = 46;
            this.BtnSlash.Text = "/";
            this.BtnSlash.UseVisualStyleBackColor = true;
            this.BtnSlash.Click += new System.EventHandler(this.BtnSlash_Click);
            // 
            // BtnSpace
            // 
            this.BtnSpace.Location = new System.Drawing.Point(202, 152);
            this.BtnSpace.Name = "BtnSpace";
            this.BtnSpace.Size = new System.Drawing.Size(204, 29);
            this.BtnSpace.TabIndex = 48;
            this.BtnSpace.UseVisualStyleBackColor = true;
            this.BtnSpace.Click += new System.EventHandler(this.BtnSpace_Click);
            // 
            // BtnShift
            // 
            this.BtnShift.Location = new System.Drawing.Point(42, 117);
            this.BtnShift.Name = "BtnShift";
            this.BtnShift.Size = new System.Drawing.Size(60, 29);
            this.BtnShift.TabIndex = 49;
            this.BtnShift.Text = "Shift";
            this.BtnShift.UseVisualStyleBackColor = true;
            this.BtnShift.Click += new System.EventHandler(this.BtnShift_Click);
            // 
            // BtnShiftR
            // 
            this.BtnShiftR.Location = new System.Drawing.Point(488, 117);
            this.BtnShiftR.Name = "BtnShiftR";
            this.BtnShiftR.Size = new System.Drawing.Size(66, 29);
            this.BtnShiftR.TabIndex = 50;
            this.BtnShiftR.Text = "Shift";
            this.BtnShiftR.UseVisualStyleBackColor = true;
            this.BtnShiftR.Click += new System.EventHandler(this.BtnShiftR_Click);
            // 
            // VirtualKeyboard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(610, 190);
            this.Controls.Add(this.BtnShiftR);
            this.Controls.Add(this.BtnShift);
            this.Controls.Add(this.BtnSpace);
            this.Controls.Add(this.BtnSlash);
            this.Controls.Add(this.BtnDot);
            this.Controls.Add(this.BtnComma);
            this.Controls.Add(this.BtnM);
            this.Controls.Add(this.BtnN);
            this.Controls.Add(this.BtnB);
            this.Controls.Add(this.BtnV);
            this.Controls.Add(this.BtnC);
            this.Controls.Add(this.BtnX);
            this.Controls.Add(this.BtnZ);
            this.Controls.Add(this.BtnApostrophe);
            this.Controls.Add(this.BtnSemicolon);
            this.Controls.Add(this.BtnBackslash);
            this.Controls.Add(this.BtnL);
            this.Controls.Add(this.BtnK);
            this.Controls.Add(this.BtnJ);
            this.Controls.Add(this.BtnH);
            this.Controls.Add(this.BtnG);
            this.Controls.Add(this.BtnF);
            this.Controls.Add(this.BtnD);
            this.Controls.Add(this.BtnS);
            this.Controls.Add(this.BtnA);
            this.Controls.Add(this.BtnRBrace);
            this.Controls.Add(this.BtnLBrace);
            this.Controls.Add(this.BtnP);
            this.Controls.Add(this.BtnO);
            this.Controls.Add(this.BtnI);
            this.Controls.Add(this.BtnU);
            this.Controls.Add(this.BtnY);
            this.Controls.Add(this.BtnT);
            this.Controls.Add(this.BtnR);
            this.Controls.Add(this.BtnE);
            this.Controls.Add(this.BtnW);
            this.Controls.Add(this.BtnQ);
            this.Controls.Add(this.BtnBackspace);
            this.Controls.Add(this.BtnEquals);
            this.Controls.Add(this.BtnMinus);
            this.Controls.Add(this.Btn0);
            this.Controls.Add(this.Btn9);
            this.Controls.Add(this.Btn8);
            this.Controls.Add(this.Btn7);
            this.Controls.Add(this.Btn6);
            this.Controls.Add(this.Btn5);
            this.Controls.Add(this.Btn4);
            this.Controls.Add(this.Btn3);
            this.Controls.Add(this.Btn2);
            this.Controls.Add(this.Btn1);
            this.Controls.Add(this.BtnTilde);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VirtualKeyboard";
            this.Text = "VirtualKeyboard";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.VirtualKeyboard_FormClosed);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
