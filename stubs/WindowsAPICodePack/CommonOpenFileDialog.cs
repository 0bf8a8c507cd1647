// スタブ: Microsoft.WindowsAPICodePack.Dialogs（WindowsAPICodePack-Shell）の代替。
// 本物のパッケージは入手できないため、2 つの画面が呼ぶメンバーだけを持ち、
// 出力フォルダの選択を Windows Forms の FolderBrowserDialog で行う。
using System;
using System.Windows.Forms;

namespace Microsoft.WindowsAPICodePack.Dialogs
{
    public enum CommonFileDialogResult
    {
        None = 0,
        Ok = 1,
        Cancel = 2,
    }

    public class CommonOpenFileDialog : IDisposable
    {
        private readonly FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();

        // フォルダ選択のみ対応
        public bool IsFolderPicker { get; set; }

        // 選択されたフォルダのパス
        public string FileName { get; private set; }

        /// <summary>
        /// This stub ignores IsFolderPicker and always browses folders, whereas the real dialog
        /// picks files unless IsFolderPicker is set.
        /// </summary>
        public CommonFileDialogResult ShowDialog()
        {
            if (folderBrowserDialog.ShowDialog() != DialogResult.OK)
            {
                return CommonFileDialogResult.Cancel;
            }
            FileName = folderBrowserDialog.SelectedPath;
            return CommonFileDialogResult.Ok;
        }

        public void Dispose()
        {
            folderBrowserDialog.Dispose();
        }
    }
}
