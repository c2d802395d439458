namespace tofu_vc
{
    partial class Form1
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button_byhand;
        private System.Windows.Forms.Button button_bycom;
        private System.Windows.Forms.TextBox box_syurui;
        private System.Windows.Forms.TextBox box_kosuu;
        private System.Windows.Forms.TextBox box_tanka;
        private System.Windows.Forms.Button button_oneday;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox local_msg;
        private System.Windows.Forms.TextBox sub_msg;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button shoubu;

        private System.ComponentModel.Container components = null;

        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.button_byhand = new System.Windows.Forms.Button();
            this.button_bycom = new System.Windows.Forms.Button();
            this.box_syurui = new System.Windows.Forms.TextBox();
            this.box_kosuu = new System.Windows.Forms.TextBox();
            this.box_tanka = new System.Windows.Forms.TextBox();
            this.button_oneday = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.local_msg = new System.Windows.Forms.TextBox();
            this.sub_msg = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.shoubu = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(40, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(189, 33);
            this.label1.TabIndex = 0;
            this.label1.Text = "豆腐屋ゲーム";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // button_byhand
            // 
            this.button_byhand.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_byhand.Location = new System.Drawing.Point(22, 140);
            this.button_byhand.Name = "button_byhand";
            this.button_byhand.Size = new System.Drawing.Size(191, 40);
            this.button_byhand.TabIndex = 1;
            this.button_byhand.Text = "手入力ではじめる";
            this.button_byhand.UseVisualStyleBackColor = true;
            this.button_byhand.Click += new System.EventHandler(this.button_byhand_Click);
            // 
            // button_bycom
            // 
            this.button_bycom.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_bycom.Location = new System.Drawing.Point(22, 186);
            this.button_bycom.Name = "button_bycom";
            this.button_bycom.Size = new System.Drawing.Size(191, 40);
            this.button_bycom.TabIndex = 2;
            this.button_bycom.Text = "１００日シミュ";
            this.button_bycom.UseVisualStyleBackColor = true;
            this.button_bycom.Click += new System.EventHandler(this.button_bycom_Click);
            // 
            // box_syurui
            // 
            this.box_syurui.Location = new System.Drawing.Point(113, 431);
            this.box_syurui.Name = "box_syurui";
            this.box_syurui.Size = new System.Drawing.Size(100, 19);
            this.box_syurui.TabIndex = 3;
            this.box_syurui.Text = "0";
            // 
            // box_kosuu
            // 
            this.box_kosuu.Location = new System.Drawing.Point(113, 467);
            this.box_kosuu.Name = "box_kosuu";
            this.box_kosuu.Size = new System.Drawing.Size(100, 19);
            this.box_kosuu.TabIndex = 4;
            this.box_kosuu.Text = "1";
            // 
            // box_tanka
            // 
            this.box_tanka.Location = new System.Drawing.Point(113, 507);
            this.box_tanka.Name = "box_tanka";
            this.box_tanka.Size = new System.Drawing.Size(100, 19);
            this.box_tanka.TabIndex = 5;
            this.box_tanka.Text = "1";
            // 
            // button_oneday
            // 
            this.button_oneday.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_oneday.Location = new System.Drawing.Point(22, 540);
            this.button_oneday.Name = "button_oneday";
            this.button_oneday.Size = new System.Drawing.Size(191, 42);
            this.button_oneday.TabIndex = 6;
            this.button_oneday.Text = "翌日へ進む";
            this.button_oneday.UseVisualStyleBackColor = true;
            this.button_oneday.Click += new System.EventHandler(this.button_oneday_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(19, 434);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 16);
            this.label2.TabIndex = 7;
            this.label2.Text = "種類(0,1,2)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(19, 470);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 16);
            this.label3.TabIndex = 8;
            this.label3.Text = "個数(1～）";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.Location = new System.Drawing.Point(19, 510);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(96, 16);
            this.label4.TabIndex = 9;
            this.label4.Text = "単価（1-150）";
            // 
            // local_msg
            // 
            this.local_msg.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.local_msg.Location = new System.Drawing.Point(20, 291);
            this.local_msg.Multiline = true;
            this.local_msg.Name = "local_msg";
            this.local_msg.ReadOnly = true;
            this.local_msg.Size = new System.Drawing.Size(193, 124);
            this.local_msg.TabIndex = 10;
            // 
            // sub_msg
            // 
            this.sub_msg.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sub_msg.Location = new System.Drawing.Point(258, 480);
            this.sub_msg.Multiline = true;
            this.sub_msg.Name = "sub_msg";
            this.sub_msg.ReadOnly = true;
            this.sub_msg.Size = new System.Drawing.Size(558, 93);
            this.sub_msg.TabIndex = 12;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButton4);
            this.groupBox1.Controls.Add(this.radioButton3);
            this.groupBox1.Controls.Add(this.radioButton2);
            this.groupBox1.Controls.Add(this.radioButton1);
            this.groupBox1.Location = new System.Drawing.Point(22, 72);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(191, 62);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "レベル";
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(102, 39);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(58, 16);
            this.radioButton4.TabIndex = 3;
            this.radioButton4.Text = "レベル4";
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.CheckedChanged += new System.EventHandler(this.radioButton4_CheckedChanged);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(102, 18);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(58, 16);
            this.radioButton3.TabIndex = 2;
            this.radioButton3.Text = "レベル3";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(7, 40);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(58, 16);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.Text = "レベル2";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(7, 19);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(58, 16);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "レベル1";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            this.radioButton1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.radioButton1_MouseClick);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(258, 23);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(558, 400);
            this.pictureBox1.TabIndex = 14;
            this.pictureBox1.TabStop = false;
            // 
            // shoubu
            // 
            this.shoubu.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.shoubu.Location = new System.Drawing.Point(22, 236);
            this.shoubu.Name = "shoubu";
            this.shoubu.Size = new System.Drawing.Size(188, 39);
            this.shoubu.TabIndex = 15;
            this.shoubu.Text = "１０回勝負！";
            this.shoubu.UseVisualStyleBackColor = true;
            this.shoubu.Click += new System.EventHandler(this.shoubu_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(847, 593);
            this.Controls.Add(this.shoubu);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.sub_msg);
            this.Controls.Add(this.local_msg);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.button_oneday);
            this.Controls.Add(this.box_tanka);
            this.Controls.Add(this.box_kosuu);
            this.Controls.Add(this.box_syurui);
            this.Controls.Add(this.button_bycom);
            this.Controls.Add(this.button_byhand);
            this.Controls.Add(this.label1);
            this.Name = "Form1";
            this.Text = "Form1";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
