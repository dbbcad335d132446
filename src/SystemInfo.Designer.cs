namespace testUpos
{
    partial class SystemInfo
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label OS;
        private System.Windows.Forms.Label matherBoard;
        private System.Windows.Forms.Label CPU;
        private System.Windows.Forms.Label RAM;
        private System.Windows.Forms.Label RAMInfo;
        private System.Windows.Forms.Label CPUInfo;
        private System.Windows.Forms.Label matherBoardInfo;
        private System.Windows.Forms.Label osInfo;
        private System.Windows.Forms.Label NetFramework;
        private System.Windows.Forms.Label NetFWInfo;
        private System.Windows.Forms.Label systemDrive;
        private System.Windows.Forms.Label systemDriveInfo;
        private System.Windows.Forms.Label videoController;
        private System.Windows.Forms.Label videoControllerInfo;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        /// true if managed resources should be disposed; otherwise, false.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystemInfo));
            this.OS = new System.Windows.Forms.Label();
            this.matherBoard = new System.Windows.Forms.Label();
            this.CPU = new System.Windows.Forms.Label();
            this.RAM = new System.Windows.Forms.Label();
            this.RAMInfo = new System.Windows.Forms.Label();
            this.CPUInfo = new System.Windows.Forms.Label();
            this.matherBoardInfo = new System.Windows.Forms.Label();
            this.osInfo = new System.Windows.Forms.Label();
            this.NetFramework = new System.Windows.Forms.Label();
            this.NetFWInfo = new System.Windows.Forms.Label();
            this.systemDrive = new System.Windows.Forms.Label();
            this.systemDriveInfo = new System.Windows.Forms.Label();
            this.videoController = new System.Windows.Forms.Label();
            this.videoControllerInfo = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // OS
            // 
            this.OS.AutoSize = true;
            this.OS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.OS.Location = new System.Drawing.Point(29, 20);
            this.OS.Name = "OS";
            this.OS.Size = new System.Drawing.Size(151, 13);
            this.OS.TabIndex = 0;
            this.OS.Text = "Операционная система:";
            // 
            // matherBoard
            // 
            this.matherBoard.AutoSize = true;
            this.matherBoard.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.matherBoard.Location = new System.Drawing.Point(52, 33);
            this.matherBoard.Name = "matherBoard";
            this.matherBoard.Size = new System.Drawing.Size(128, 13);
            this.matherBoard.TabIndex = 1;
            this.matherBoard.Text = "Материнская плата:";
            // 
            // CPU
            // 
            this.CPU.AutoSize = true;
            this.CPU.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CPU.Location = new System.Drawing.Point(75, 46);
            this.CPU.Name = "CPU";
            this.CPU.Size = new System.Drawing.Size(105, 13);
            this.CPU.TabIndex = 2;
            this.CPU.Text = "Процессор CPU:";
            // 
            // RAM
            // 
            this.RAM.AutoSize = true;
            this.RAM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.RAM.Location = new System.Drawing.Point(13, 59);
            this.RAM.Name = "RAM";
            this.RAM.Size = new System.Drawing.Size(167, 13);
            this.RAM.TabIndex = 3;
            this.RAM.Text = "Оперативная память RAM:";
            // 
            // RAMInfo
            // 
            this.RAMInfo.AutoSize = true;
            this.RAMInfo.Location = new System.Drawing.Point(186, 59);
            this.RAMInfo.Name = "RAMInfo";
            this.RAMInfo.Size = new System.Drawing.Size(16, 13);
            this.RAMInfo.TabIndex = 7;
            this.RAMInfo.Text = "...";
            // 
            // CPUInfo
            // 
            this.CPUInfo.AutoSize = true;
            this.CPUInfo.Location = new System.Drawing.Point(186, 46);
            this.CPUInfo.Name = "CPUInfo";
            this.CPUInfo.Size = new System.Drawing.Size(16, 13);
            this.CPUInfo.TabIndex = 6;
            this.CPUInfo.Text = "...";
            // 
            // matherBoardInfo
            // 
            this.matherBoardInfo.AutoSize = true;
            this.matherBoardInfo.Location = new System.Drawing.Point(186, 33);
            this.matherBoardInfo.Name = "matherBoardInfo";
            this.matherBoardInfo.Size = new System.Drawing.Size(16, 13);
            this.matherBoardInfo.TabIndex = 5;
            this.matherBoardInfo.Text = "...";
            // 
            // osInfo
            // 
            this.osInfo.AutoSize = true;
            this.osInfo.Location = new System.Drawing.Point(186, 20);
            this.osInfo.Name = "osInfo";
            this.osInfo.Size = new System.Drawing.Size(16, 13);
            this.osInfo.TabIndex = 4;
            this.osInfo.Text = "...";
            // 
            // NetFramework
            // 
            this.NetFramework.AutoSize = true;
            this.NetFramework.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.NetFramework.Location = new System.Drawing.Point(88, 98);
            this.NetFramework.Name = "NetFramework";
            this.NetFramework.Size = new System.Drawing.Size(92, 13);
            this.NetFramework.TabIndex = 8;
            this.NetFramework.Text = "NetFramework:";
            // 
            // NetFWInfo
            // 
            this.NetFWInfo.AutoSize = true;
            this.NetFWInfo.Location = new System.Drawing.Point(186, 98);
            this.NetFWInfo.Name = "NetFWInfo";
            this.NetFWInfo.Size = new System.Drawing.Size(16, 13);
            this.NetFWInfo.TabIndex = 9;
            this.NetFWInfo.Text = "...";
            // 
            // systemDrive
            // 
            this.systemDrive.AutoSize = true;
            this.systemDrive.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.systemDrive.Location = new System.Drawing.Point(70, 85);
            this.systemDrive.Name = "systemDrive";
            this.systemDrive.Size = new System.Drawing.Size(110, 13);
            this.systemDrive.TabIndex = 10;
            this.systemDrive.Text = "Системный диск:";
            // 
            // systemDriveInfo
            // 
            this.systemDriveInfo.AutoSize = true;
            this.systemDriveInfo.Location = new System.Drawing.Point(186, 85);
            this.systemDriveInfo.Name = "systemDriveInfo";
            this.systemDriveInfo.Size = new System.Drawing.Size(16, 13);
            this.systemDriveInfo.TabIndex = 11;
            this.systemDriveInfo.Text = "...";
            // 
            // videoController
            // 
            this.videoController.AutoSize = true;
            this.videoController.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.videoController.Location = new System.Drawing.Point(95, 72);
            this.videoController.Name = "videoController";
            this.videoController.Size = new System.Drawing.Size(85, 13);
            this.videoController.TabIndex = 12;
            this.videoController.Text = "Видео карта:";
            // 
            // videoControllerInfo
            // 
            this.videoControllerInfo.AutoSize = true;
            this.videoControllerInfo.Location = new System.Drawing.Point(186, 72);
            this.videoControllerInfo.Name = "videoControllerInfo";
            this.videoControllerInfo.Size = new System.Drawing.Size(16, 13);
            this.videoControllerInfo.TabIndex = 13;
            this.videoControllerInfo.Text = "...";
            // 
            // SystemInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(534, 130);
            this.Controls.Add(this.videoControllerInfo);
            this.Controls.Add(this.videoController);
            this.Controls.Add(this.systemDriveInfo);
            this.Controls.Add(this.systemDrive);
            this.Controls.Add(this.NetFWInfo);
            this.Controls.Add(this.NetFramework);
            this.Controls.Add(this.RAMInfo);
            this.Controls.Add(this.CPUInfo);
            this.Controls.Add(this.matherBoardInfo);
            this.Controls.Add(this.osInfo);
            this.Controls.Add(this.RAM);
            this.Controls.Add(this.CPU);
            this.Controls.Add(this.matherBoard);
            this.Controls.Add(this.OS);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SystemInfo";
            this.Opacity = 0.99D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Информация о системе";
            this.Load += new System.EventHandler(this.SystemInfo_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
