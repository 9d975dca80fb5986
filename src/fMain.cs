/*
 * Converts one Word file to filtered HTML when the form loads. With exactly two command-line
 * arguments (input document and output HTML path), it starts Word through COM, opens the document,
 * saves it as HTML and closes it. If any step throws, a fixed HTML error page is written to the
 * output path instead. The process then exits with code 0 in every case, so a caller can only
 * judge the result by reading the output file.
 */
using System;
using Microsoft.Office.Interop.Word;

namespace WordToHtml {
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class fMain : global::System.Windows.Forms.Form {
        private global::System.ComponentModel.IContainer components;

        //Form reemplaza a Dispose para limpiar la lista de componentes.
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing) {
            // The finally block makes base.Dispose run even if disposing the components throws.
            try {
                if (disposing && this.components != null) {
                    this.components.Dispose();
                }
            }
            finally {
                base.Dispose(disposing);
            }
        }

        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(fMain));
            this.SuspendLayout();
            // 
            // fMain
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::WordToHtml.My.Resources.Resources.download;
            this.ClientSize = new global::System.Drawing.Size(299, 91);
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((global::System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fMain";
            this.Text = "Converting Word file...";
            this.ResumeLayout(false);
        }
        public fMain() : base() {
            // The handler is attached here, so the conversion runs on Load, after construction has
            // finished.
            this.Load += fMain_Load;
            
            //Llamada necesaria para el Diseñador de Windows Forms.
            InitializeComponent();
            
        }
        public void ConvertDocInHtml(string sFileDoc, string sFileHtml)
        {
            try
            {
                // Word is activated by CLSID at run time, so if it is missing, activation throws
                // and the catch below writes the error page.
                Application wrd = (Application)Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("000209FF-0000-0000-C000-000000000046")));

                //Open the Word Document and set it to a valid object for use.
                Document document = wrd.Documents.Open(sFileDoc, false);

                //Save the Word Document as an Html Document
                document.SaveAs(sFileHtml, WdSaveFormat.wdFormatFilteredHTML);

                //Close the document
                document.Close(false);
            }
            catch (Exception e)
            {
                // The fallback page overwrites any existing output file, because the writer is
                // opened with append set to false.
                String tmp = "";
                tmp = tmp + "<html>\r\n";
                tmp = tmp + "<body>\r\n";
                tmp = tmp + "<h1>Impossible to load Word document</h1>\r\n";
                tmp = tmp + "<h2>Verify if:</h2>\r\n";
                tmp = tmp + "<p> - Word 2013 is installed.</p>\r\n";
                tmp = tmp + "<p> - Word file exist.</p>\r\n";
                tmp = tmp + "</body>\r\n";
                tmp = tmp + "</html>\r\n";
                //Create a text file.
                System.IO.StreamWriter oWrite = My.MyProject.Computer.FileSystem.OpenTextFileWriter(sFileHtml, false);
                oWrite.Write(tmp);
                oWrite.Close();
            }
        }
        private void fMain_Load(System.Object sender, System.EventArgs e)
        {
            // The first string is always the program's path
            System.String[] args = System.Environment.GetCommandLineArgs();
            // args[0] is the program path, so "WordToHtml.exe in.docx out.html" gives a length of
            // 3. Any other count converts nothing.
            if (args.Length == 3)
            {
                System.Diagnostics.Debug.Print(args[0]);
                System.Diagnostics.Debug.Print(args[1]);
                System.Diagnostics.Debug.Print(args[2]);
                ConvertDocInHtml(args[1], args[2]);
            }
            // The process exits here whether or not a conversion ran.
            System.Environment.Exit(0);
        }
    }
}
