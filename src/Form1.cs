/*
 * Defines a 300-by-300 window that owns a component container; the constructor disposes the
 * half-built form if setup throws, and disposal releases the container before the base form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ShortcutIcons
{
    public class Form1 : System.Windows.Forms.Form
    {
        private System.ComponentModel.Container components;

        public Form1()
        {
            bool bMySuccess = false;
            try {
                InitializeComponent();
                bMySuccess = true;
            }
            finally
            {
                // The flag is still false only when InitializeComponent threw; the exception still
                // propagates after this cleanup.
                if (!bMySuccess)
                    Dispose(true);
            }
        }

        private void _ManagedCleanup()
        {
            if (components != null)
            {
                components.Dispose();
            }
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Size = new System.Drawing.Size(300, 300);
            Text = "Form1";
            Padding = new System.Windows.Forms.Padding(0);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        protected override void Dispose(bool bDispose)
        {
            if (bDispose)
            {
                try
                {
                    _ManagedCleanup();
                }
                finally
                {
                    // Sits in finally so the base form is released even when disposing the
                    // container throws.
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}
