using JalteTor;
using JalteTor.Storage;
using JalteTor.Utils;
#pragma warning disable // Disable all warnings for 3rd party

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Controls;
using System.Diagnostics;
using System.Windows.Interop;
using System.IO;
using LocalizationService = JalteTor.Instance.LocalizationService;
using Player.Utils;
using System.Threading.Tasks;
using static JalteTor.Utils.VisualHelper;
using Microsoft.Win32;

namespace Player
{
    /// <summary>
    /// Logique d'interaction pour BatchExportWindow.xaml
    /// </summary>
    /// 
    public partial class BatchExportWindow : Window, INotifyPropertyChanged
    {
        private bool mFeatureReelSteadyOptionsVisible;
        public bool FeatureReelSteadyOptionsVisible
        {
            get
            {
                return mFeatureReelSteadyOptionsVisible;
            }
            set
            {
                mFeatureReelSteadyOptionsVisible = value;
                OnPropertyChanged(nameof(FeatureReelSteadyOptionsVisible));
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;
        public OpenFileDialog ActiveOpenFileDialog { get; set; }

        private ExporterModel m_ExportModel;
        private FileSystemWatcher m_outputFolderFileSystemWatcher;
        private Dictionary<string, ColumnDescriptor> m_ColumnPropertyDescriptors;
        private bool m_SkipColumnSizeChanged;
        private Point? m_StartDragPosition;
        private Vector m_DragOffset;
        private List<DragAdorner> m_DragAdorners;
        private ListBoxItem m_TargetItem;
        private static bool m_SavedQueueLoaded;

        public bool AllowModifications
        {
            get
            {
                // False on an empty selection or when any selected file is PROCESSING or PAUSED.
                // This drives the Remove button and the options panel.
                if (m_ExportModel.SelectedFiles.Count == 0)
                {
                    return false;
                }
                return !m_ExportModel.SelectedFiles.Any((f) =>
                {
                    return f.Status == ExporterFileStatus.PROCESSING || f.Status == ExporterFileStatus.PAUSED;
                });
            }
        }

        internal class ColumnDescriptor
        {
            public string PropertyName;
            public ListSortDirection? Direction;
            public UIElement ASCIcon;
            public UIElement DESCIcon;
            public double MinimumWidth;
        }

        public BatchExportWindow(ExporterModel exporterModel)
        {
            App.Instance.RegisterWindow(this);

            InitializeComponent();
            // Assigned through the field, so no PropertyChanged is raised during construction.
            mFeatureReelSteadyOptionsVisible = true;

            m_ExportModel = exporterModel;
            // The queue writes to the folder kept in the settings, which UpdateOutputDirectory changes
            m_ExportModel.OutputDirectory = App.Instance.Settings.DestinationVideoBatchFolder;
            m_ExportModel.FileToProcessChanged += RefreshProgressText;
            DataContext = m_ExportModel;

            // While an export is already running, the status text is filled in at once instead of
            // waiting for the next file change.
            if (m_ExportModel.Status == ExporterStatus.EXPORTING)
            {
                RefreshProgressText();
            }
        }

        /****** Window Events ******/

        private void BatchExportWindow_Loaded(object sender, RoutedEventArgs e)
        {
            VisualHelper.EnableBlur(this);

            WatchOutputDirectory();

            // Add native windows hook to listen for Delete key pressed
            ((HwndSource)PresentationSource.FromVisual((Window)sender)).AddHook(DragHook);

            InitializeListViewColumnDescriptor();

            if (m_ExportModel.Files.Count > 0)
            {
                // On open, the last file in the list is selected and scrolled into view.
                SelectFile(m_ExportModel.Files.Last());
            }

            // The queue saved when the window last closed comes back once a session, through the
            // import, which reports the files that moved or can't be exported any more.
            if (!m_SavedQueueLoaded)
            {
                m_SavedQueueLoaded = true;
                AddFiles(new Utils.BatchExportSettings().Exports);
            }
        }

        private void BatchExportWindow_Closed(object sender, EventArgs e)
        {
            App.Instance.UnregisterWindow(this);
            // The queue outlives the window, so its handler must not keep this window
            m_ExportModel.FileToProcessChanged -= RefreshProgressText;
            // The drive-wide watcher would otherwise keep running and keep this window
            m_outputFolderFileSystemWatcher?.Dispose();

            // The files not exported yet are kept for the next session
            Utils.BatchExportSettings settings = new Utils.BatchExportSettings();
            settings.Exports = m_ExportModel.Files.Where(f => f.Status != ExporterFileStatus.FINISHED).Select(f => new Utils.BatchExportSettings.FileSetting()
            {
                FilePath = f.SourceFilePath,
                Settings = f.Settings
            }).ToArray();
            settings.Serialize();
        }

        /****** Utils ******/
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private Point GetMousePosition(Visual relativeTo)
        {
            GetCursorPos(out POINT mouse);
            return relativeTo.PointFromScreen(new Point((double)mouse.X, (double)mouse.Y));
        }

        private void InitializeListViewColumnDescriptor()
        {
            // Get grid view object
            GridView gridView = FileListView.View as GridView;

            // Compute columns count
            int columnsCount = gridView.Columns.Count;

            // Compute default column width
            double defaultColumnWidth = FileListView.ActualWidth / columnsCount;

            // Define header horizontal padding
            double headerHorizontalPadding = 16;

            // Define icon placeholdder size
            double iconWidth = 16, iconHorizontalMargin = 12;
            double dummyIconPlaceholderWidth = iconWidth + iconHorizontalMargin;

            m_ColumnPropertyDescriptors = new Dictionary<string, ColumnDescriptor>(columnsCount);

            for (int i = 0; i < columnsCount; ++i)
            {
                GridViewColumn column = gridView.Columns[i];

                // Retrieve binding path
                string bindingPath = (string)(column.Header as GridViewColumnHeader).Tag;

                // Compute minimum acceptable column width
                TextBlock textBlock = FileListView.FindName("Column" + bindingPath + "TextBlock") as TextBlock;

                Size headerSize = TextHelper.MeasureTextBlock(textBlock);

                // The minimum width fits the header text, the padding, and one sort icon with its
                // margin. For example, text 40 wide gives 40 + 16 + 16 + 12 = 84.
                double minWidth = headerSize.Width + headerHorizontalPadding + dummyIconPlaceholderWidth;

                // Register column PropertyName default direction
                m_ColumnPropertyDescriptors.Add(bindingPath, new ColumnDescriptor()
                {
                    PropertyName = bindingPath,
                    ASCIcon = FileListView.FindName("Column" + bindingPath + "ASCIcon") as UIElement,
                    DESCIcon = FileListView.FindName("Column" + bindingPath + "DESCIcon") as UIElement,
                    MinimumWidth = minWidth
                });

                // Setup default column width
                column.Width = defaultColumnWidth;

                // Configure auto column fit

                // Listen for column ActualWidth property, as it is read-only and always set internally
                (column as INotifyPropertyChanged).PropertyChanged += delegate (object sender, PropertyChangedEventArgs e)
                {
                    // GridViewColumn has no ActualWidth changed event, so the generic
                    // PropertyChanged is filtered by name.
                    if (e.PropertyName == "ActualWidth")
                    {
                        FileListView_ColumnSizeChanged(column, e);
                    }
                };
            }
            RefreshColumnDirectionIcons();

            // Column width handling is switched on only after every descriptor exists, since the
            // handlers look them up.
            m_SkipColumnSizeChanged = false;
        }

        public void AddFiles(string[] files)
        {
            if (files == null || files.Length <= 0)
            {
                return;
            }

            // Create file setting with no settings
            Utils.BatchExportSettings.FileSetting[] fileSettings = files.Select(filepath =>
            {
                return new Utils.BatchExportSettings.FileSetting()
                {
                    FilePath = filepath,
                    Settings = null
                };
            }).ToArray();
            AddFiles(fileSettings);
        }

        // Files to add may come from file system or from an imported exporter settings file
        public void AddFiles(Utils.BatchExportSettings.FileSetting[] files)
        {
            if (files == null || files.Length <= 0)
            {
                return;
            }

            ProgressWindow progressWindow = null;

            // onStarted runs first on the dispatcher. progressWindow is assigned before
            // ShowDialog, whose nested loop then runs the progress, add and finish callbacks
            // queued later. onFinished closing the window ends ShowDialog.
            Action onStarted = delegate
            {
                Focus();

                // Display progress window
                progressWindow = new ProgressWindow("LOC_WINDOW_PROGRESS_BATCH_IMPORT", false)
                {
                    Owner = this
                };
                progressWindow.ShowDialog();
            };

            Action<uint> onProgress = delegate (uint percent)
            {
                // Bind progress property
                progressWindow.Progress = percent;
            };

            // Prepare and show progress window
            Action<MediaImportResult> onFinished = delegate (MediaImportResult importResult)
            {
                // Close progress window
                progressWindow.Close();

                if (importResult.HasErrors(ErrorCode.BATCH_EXPORTER_IMPORT_FAILED))
                {
                    // Retrieve all invalid or bad/corrupt files and build info box text
                    string message = $"{JalteTor.Instance.LocalizationService.Instance["LOC_WINDOW_BATCH_EXPORT_IMPORT_FAILED_TITLE"]}:\n\n{string.Join("\n", importResult.GetFileList(ErrorCode.BATCH_EXPORTER_IMPORT_FAILED))}";

                    // Display info box
                    ErrorHelper.DisplayDefaultMessage(this, message);
                }

                if (importResult.HasErrors(ErrorCode.FILESYSTEM_MOVED_OR_DELETED))
                {
                    // Retrieve all files with problems
                    string message = $"{JalteTor.Instance.LocalizationService.Instance["LOC_MESSAGE_WINDOW_FILE_MOVED_OR_DELETED_TITLE"]}:\n\n{string.Join("\n", importResult.GetFileList(ErrorCode.FILESYSTEM_MOVED_OR_DELETED))}";

                    // Display info box
                    ErrorHelper.DisplayDefaultMessage(this, message);
                }

                if (importResult.HasErrors(ErrorCode.BATCH_EXPORTER_FILE_INVALID))
                {
                    // Retrieve all invalid or bad/corrupt files and build info box text
                    string message = $"{JalteTor.Instance.LocalizationService.Instance["LOC_MESSAGE_WINDOW_FILE_INVALID_BATCH_DESCRIPTION"]}:\n\n{string.Join("\n", importResult.GetFileList(ErrorCode.BATCH_EXPORTER_FILE_INVALID))}";

                    // Display info box
                    ErrorHelper.DisplayDefaultMessage(this, message);
                }

                if (importResult.HasErrors(ErrorCode.MEDIA_NOT_SUPPORTED))
                {
                    // Retrieve all invalid or bad/corrupt files and build info box text
                    string files_display = $"\n\n{string.Join("\n", importResult.GetFileList(ErrorCode.MEDIA_NOT_SUPPORTED))}";

                    // Display info box
                    ErrorHelper.DisplayMessageWithLink(this, "LOC_MESSAGE_WINDOW_VIDEO_NOT_SUPPORTED_BATCH_TITLE", "LOC_MESSAGE_WINDOW_VIDEO_NOT_SUPPORTED_BATCH_DESCRIPTION", "", files_display);
                }

                // Select the last file added only if at least one file has been added
                if(files.Length != importResult.GetErrorCount())
                {
                    SelectFile(m_ExportModel.Files[m_ExportModel.Files.Count - 1]);
                    RefreshProgressText();
                }
            };

            // Run the import in a background task
            Task.Run(() =>
            {
                // Run on UI Thread to block window
                if (onStarted != null)
                {
                    Application.Current.Dispatcher.InvokeAsync(onStarted);
                }

                // Create file import results
                MediaImportResult importResult = new MediaImportResult();

                // Create files models and validate
                int totalFiles = files.Length;

                for (int i = 0; i < totalFiles; ++i)
                {
                    // Define progress
                    if (onProgress != null)
                    {
                        // The callback runs later on the dispatcher, so it gets this pass's index
                        int index = i;
                        Application.Current.Dispatcher.InvokeAsync(delegate
                        {
                            // Progress is the share of files already handled, so it never reaches
                            // 100 inside the loop. For example, 3 of 4 files gives 75.
                            uint progress = (uint)(((double)index / (double)totalFiles) * 100);
                            onProgress(progress);
                        });
                    }

                    Utils.BatchExportSettings.FileSetting fileSetting = files[i];

                    // Ensure that the file exists
                    if (!System.IO.File.Exists(fileSetting.FilePath))
                    {
                        importResult.AddFileError(ErrorCode.FILESYSTEM_MOVED_OR_DELETED, fileSetting.FilePath);

                        // Skip invalid files
                        continue;
                    }

                    // A file with settings that name a reframe file is rejected when that file
                    // does not exist. Entries with null Settings skip this check.
                    if (null != fileSetting.Settings && null != fileSetting.Settings.Reframe && !System.IO.File.Exists(fileSetting.Settings.Reframe))
                    {
                        importResult.AddFileError(ErrorCode.BATCH_EXPORTER_IMPORT_FAILED, fileSetting.FilePath);

                        // Skip invalid files
                        continue;
                    }
                    else
                    {
                        ExporterFileModel fileModel = m_ExportModel.CreateFile(fileSetting.FilePath);

                        // When adding video be sure it can be supported after conversion
                        if (!(fileModel.SourceMedia?.IsVisualFormatSupported() ?? true))
                        {
                            importResult.AddFileError(ErrorCode.MEDIA_NOT_SUPPORTED, fileSetting.FilePath);

                            // Skip unsupported
                            continue;
                        }

                        if (!fileModel.IsValid)
                        {
                            importResult.AddFileError(ErrorCode.BATCH_EXPORTER_FILE_INVALID, fileSetting.FilePath);
                            continue;
                        }

                        // Add file in UI thread
                        Application.Current.Dispatcher.Invoke(delegate
                        {
                            if (!m_ExportModel.AddFile(fileModel, fileSetting.Settings, false))
                            {
                                importResult.AddFileError(ErrorCode.BATCH_EXPORTER_IMPORT_FAILED, fileSetting.FilePath);
                            }
                        });
                    }
                }

                // Needed to finish properly
                if (onFinished != null)
                {
                    Application.Current.Dispatcher.InvokeAsync(delegate
                    {
                        onFinished(importResult);
                    });
                }
            });
        }

        private void RemoveSelectedFiles()
        {
            if (m_ExportModel.SelectedFiles.Count > 0)
            {
                // Define next selected index
                int newSelectedIndex = FileListView.SelectedIndex - 1;

                // Copy current item list before removing selected item, as it is bound to the collection view
                var selectedFiles = m_ExportModel.SelectedFiles.ToArray();

                // Selection is cleared before removing, so AllowModifications and bindings never
                // see files that are gone.
                m_ExportModel.SelectedFiles = new ObservableCollection<ExporterFileModel>();

                // Remove files from list
                foreach (var selectedFile in selectedFiles)
                {
                    int idx = m_ExportModel.Files.IndexOf(selectedFile);
                    if (idx <= newSelectedIndex)
                    {
                        newSelectedIndex = idx - 1;
                    }

                    m_ExportModel.RemoveFile(selectedFile);
                }

                // Select user next best item
                if (m_ExportModel.Files.Count > 0)
                {
                    // The index is clamped to the remaining rows, from -1 up to 0 and from past
                    // the end down to the last row.
                    newSelectedIndex = Math.Max(0, Math.Min(newSelectedIndex, m_ExportModel.Files.Count - 1));
                    SelectFile(m_ExportModel.Files[newSelectedIndex]);
                }

                // Refresh UI
                RefreshProgressText();
            }
        }

        /****** Drag & Drop ******/

        private void StartListViewItemDrag()
        {
            // Clear direction before since the drag drop will reorder the listview items
            ClearColumnDirection();

            // Create drag&drop adorners for all selected items
            m_DragAdorners = new List<DragAdorner>();
            foreach (var file in m_ExportModel.SelectedFiles)
            {
                // Get list box item from container
                ListBoxItem item = FileListView.ItemContainerGenerator.ContainerFromItem(file) as ListBoxItem;
                if (item != null)
                {
                    // Create new adorenr
                    DragAdorner dragAdorner = new DragAdorner(FileListView, item);
                    dragAdorner.Initialize();

                    // Add to store
                    m_DragAdorners.Add(dragAdorner);
                }
            }

            // Start drag only if we have adorners
            if (m_DragAdorners.Count > 0)
            {
                // DoDragDrop blocks until the drop or cancel. Only then does
                // StopFileListViewItemDrag apply the reorder.
                DragDrop.DoDragDrop(FileListView, new DataObject("System.Collections.Generic.List<Player.ExporterFileModel>", m_ExportModel.SelectedFiles), DragDropEffects.Move);
            }

            // Always call stop after request since it fails if file listview is empty
            StopFileListViewItemDrag();
        }

        // https://social.msdn.microsoft.com/Forums/vstudio/en-US/bd31171d-f0be-4f33-aa2c-75153c1320eb/drag-and-drop-elements-multi-selects-dragging-and-dropping-on-listbox
        // Valid by replacing with GridView
        private void StopFileListViewItemDrag()
        {
            if (m_DragAdorners != null && m_ExportModel.SelectedFiles.Count > 0)
            {
                // The cursor comes from the OS here because this runs after DoDragDrop returns,
                // when no mouse event args for the drop point are at hand.
                Point mousePosition = GetMousePosition(FileListView);

                HitTestResult result = VisualTreeHelper.HitTest(FileListView, mousePosition);
                if (result != null)
                {
                    UIElement element = result.VisualHit != null ? result.VisualHit as UIElement : null;

                    // Clear selection
                    if (element != null)
                    {
                        // The fallback target is index 0 when the cursor is within the top 30
                        // units and the last index otherwise. It is replaced whenever the cursor
                        // is over an item.
                        int newIndex = mousePosition.Y <= 30 ? 0 : m_ExportModel.Files.Count - 1;
                        ListBoxItem targetListBoxItem = element.FindVisualParent<ListBoxItem>();
                        if (targetListBoxItem != null)
                        {
                            newIndex = m_ExportModel.Files.IndexOf(targetListBoxItem.DataContext as ExporterFileModel);
                        }

                        // Use IOrderedEnumerable to sort sublist as right to left 
                        var sortedCollection = m_ExportModel.SelectedFiles.OrderBy(efm => m_ExportModel.Files.IndexOf(efm));
                        // After each Move, prevIndex holds where the last moved item landed, so
                        // the next one is placed right after it and the block keeps its order. For
                        // example, dragging items 3 and 4 to index 0 does Move(3,0), giving
                        // prevIndex 0; then, since 0 < 4, it does Move(4,1).
                        int prevIndex = -1;
                        foreach (var efm in sortedCollection)
                        {
                            int oldIndex = m_ExportModel.Files.IndexOf(efm);

                            // Special case only for the item dragged down
                            // Because in case of single item selected the previous index will be less than next index (as we want to move up)
                            // In case of multiple item selected (dragging the first item of the sub list), the next index will increase by 1 for each item. This is wrong since the list is shifting up, so next index need to be decremented
                            // .ie DragDowning sub list including index 3 and 4
                            // Before it will go as follow after each loop 3 <= 3 5 ; 4 <= 5 5 ; then fail since 5 4
                            // With the fix, prevIndex is set before the update, to check that correctly. 4 <= 3 5 ; 5 <= 4 5
                            if (prevIndex >= 0 && prevIndex < oldIndex)
                            {
                                newIndex = prevIndex + 1;
                            }

                            m_ExportModel.Files.Move(oldIndex, newIndex);

                            // Refresh
                            prevIndex = m_ExportModel.Files.IndexOf(efm);
                        }
                    }
                }
                foreach (var dragAdorner in m_DragAdorners)
                {
                    dragAdorner.Release();
                }
                m_DragAdorners = null;
            }
            m_TargetItem = null;
            m_StartDragPosition = null;
        }

        public void SelectFile(ExporterFileModel file)
        {
            if (FileListView != null && file != null)
            {
                FileListView.SelectedItem = file;
                FileListView.ScrollIntoView(file);
            }
        }

        private void RefreshSelectedFiles()
        {
            // Never reset selected item while dragging
            if (m_DragAdorners != null && m_DragAdorners.Count > 0)
            {
                return;
            }

            m_ExportModel.SelectedFiles = new ObservableCollection<ExporterFileModel>(FileListView.SelectedItems.Cast<ExporterFileModel>());

            // Refresh mode options availability
            RefreshStabilizationOptions();

            OnPropertyChanged(nameof(AllowModifications));
        }

        private void RefreshStabilizationOptions()
        {
            // With nothing selected, both checkboxes keep their previous enabled state.
            if (m_ExportModel.SelectedFiles.Count > 0)
            {
                bool worldLockEnabled = true;
                bool horizonLevelEnabled = true;

                // Reframe/Reel: Force WorldLock|HorizonLevel OFF since Player doesn't handle it properly
                foreach (var file in m_ExportModel.SelectedFiles)
                {
                    // A reframe file turns both options off for the whole selection, so the loop
                    // can stop there. Any non-spherical or non-video file turns off only World
                    // Lock.
                    if (file.IsReframe)
                    {
                        worldLockEnabled = false;
                        horizonLevelEnabled = false;

                        // No need to check other files, can be break, since results cannot change
                        break;
                    }
                    else if (!(file.IsVideo && file.IsSpherical))
                    {
                        worldLockEnabled = false;
                    }
                }

                WorldLockCheckBox.IsEnabled = worldLockEnabled;
                HorizonLevelCheckBox.IsEnabled = horizonLevelEnabled;
            }
        }

        /****** ListView Columns ******/

        private void ToggleColumnDirection(string propertyName)
        {
            // Retrieve requested column descriptor
            ColumnDescriptor columnDescriptor = m_ColumnPropertyDescriptors[propertyName];

            // Compute sorting order
            ListSortDirection newDirection = ListSortDirection.Ascending;
            if (columnDescriptor.Direction.HasValue)
            {
                // Flips between Ascending (0) and Descending (1); a column with no direction
                // starts Ascending.
                newDirection = (ListSortDirection)(((int)columnDescriptor.Direction + 1) % 2);
            }

            // Reset default sorting icon for all columns
            foreach (var item in m_ColumnPropertyDescriptors)
            {
                // Only one column carries a sort direction at a time.
                item.Value.Direction = null;
            }

            // Apply sorting order
            columnDescriptor.Direction = newDirection;

            // Refresh icons
            RefreshColumnDirectionIcons();

            // Retrieve file model properties list
            Type fileExporterModelType = typeof(ExporterFileModel);

            // Retrieve model variable property from type definition
            System.Reflection.PropertyInfo customizedProperty = fileExporterModelType.GetProperty(propertyName);

            IOrderedEnumerable<ExporterFileModel> sortedCollection = null;
            switch (columnDescriptor.Direction)
            {
                case ListSortDirection.Ascending:
                    // Values are compared through reflection on the property named by the column
                    // Tag. The list is then replaced with a new sorted collection, not sorted in
                    // place.
                    sortedCollection = m_ExportModel.Files.OrderBy(item => customizedProperty.GetValue(item));
                    break;
                case ListSortDirection.Descending:
                    sortedCollection = m_ExportModel.Files.OrderByDescending(item => customizedProperty.GetValue(item));
                    break;
            }
            // Refresh lists
            m_ExportModel.Files = new ObservableCollection<ExporterFileModel>(sortedCollection);
        }

        private void ClearColumnDirection()
        {
            foreach (var item in m_ColumnPropertyDescriptors)
            {
                // Reset sorting order
                item.Value.Direction = null;

                // Refresh icons
                RefreshColumnDirectionIcons(item.Value);
            }
        }

        private void RefreshColumnDirectionIcons()
        {
            foreach (var item in m_ColumnPropertyDescriptors)
            {
                RefreshColumnDirectionIcons(item.Value);
            }
        }

        private void RefreshColumnDirectionIcons(ColumnDescriptor descriptor)
        {
            // Refresh icons with new sorting order
            descriptor.ASCIcon.Visibility = descriptor.Direction == ListSortDirection.Ascending ? Visibility.Visible : Visibility.Collapsed;
            descriptor.DESCIcon.Visibility = descriptor.Direction == ListSortDirection.Descending ? Visibility.Visible : Visibility.Collapsed;
        }

        private ColumnDescriptor GetColumnDescriptor(int index)
        {
            // Retrieve binding path from column index
            string bindingPath = (string)(((GridView)FileListView.View).Columns[index].Header as GridViewColumnHeader).Tag;

            // Retrieve descriptor from binding path key
            return m_ColumnPropertyDescriptors[bindingPath];
        }

        private double ComputeWidthOffset()
        {
            // Get grid view object
            GridView gridView = FileListView.View as GridView;

            // Compute columns count
            int columnsCount = gridView.Columns.Count;

            // Compute total columns width
            double totalColumnsWidth = 0;
            for (int i = 0; i < columnsCount; ++i)
            {
                // Retrieve column
                GridViewColumn column = gridView.Columns[i];

                // Accumulate its width
                totalColumnsWidth += column.ActualWidth;
            }

            // Compute width difference
            return (FileListView.ActualWidth - totalColumnsWidth);
        }

        private void RefreshProgressText()
        {
            ProgressFileDoneTextBlock.Text = string.Format(LocalizationService.Instance["LOC_WINDOW_BATCH_EXPORT_STATUS"], m_ExportModel.FileExportedCount, m_ExportModel.Files.Count);
        }

        /****** Events Handlers ******/

        private void FileListView_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // SizeChanged can fire before Loaded has built the descriptors.
            if (m_ColumnPropertyDescriptors == null)
            {
                return;
            }

            // Skip DataGridColumnsHeader visibility changed events 
            m_SkipColumnSizeChanged = true;

            // Get grid view object
            GridView gridView = FileListView.View as GridView;

            // Compute columns count
            int columnsCount = gridView.Columns.Count;

            // Compute width offset
            double widthOffset = ComputeWidthOffset();

            // Retrieve last column (alwais visible)
            GridViewColumn column = gridView.Columns[columnsCount - 1];

            // Retrive associated descriptor
            ColumnDescriptor descriptor = GetColumnDescriptor(columnsCount - 1);

            // Update width with offset
            column.Width = Math.Max(descriptor.MinimumWidth, column.ActualWidth + widthOffset);

            m_SkipColumnSizeChanged = false;
        }

        private void FileListView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            RefreshSelectedFiles();
        }

        // https://social.msdn.microsoft.com/Forums/vstudio/en-US/d8f6b6e8-3bf1-44c5-bf40-4360010da158/list-view-with-grid-view-resize-automatically-to-fit-the-width-of-list-view-both-horizontally?forum=wpf
        private void FileListView_ColumnSizeChanged(object sender, PropertyChangedEventArgs e)
        {
            // Skip columns updates while view being destroyed
            if (m_SkipColumnSizeChanged)
            {
                return;
            }
            // Setting Width below changes ActualWidth, which calls this handler again. The flag
            // stops that re-entry until both columns are set.
            m_SkipColumnSizeChanged = true;

            // Get grid view object
            GridView gridView = FileListView.View as GridView;

            // Compute columns count
            int columnsCount = gridView.Columns.Count;

            // Retrieve column from event context
            GridViewColumn sourceColumn = sender as GridViewColumn;

            // Compute width offset
            double widthOffset = ComputeWidthOffset();

            // Compute column index
            int sourceIndex = gridView.Columns.IndexOf(sourceColumn);

            // Compute next column index
            int nextIndex = Math.Min(sourceIndex + 1, columnsCount - 1);

            // Retrieve source column current width
            double sourceWidth = sourceColumn.ActualWidth;

            // Retrieve source column properties
            ColumnDescriptor sourceDescriptor = GetColumnDescriptor(sourceIndex);

            // Define minimum width according to source descriptor
            double sourceMinWidth = Math.Max(sourceDescriptor.MinimumWidth, sourceWidth);

            // Compute the amount change in width for the source
            widthOffset -= (sourceMinWidth - sourceWidth);

            // Retrieve next column current width
            GridViewColumn nextColumn = gridView.Columns[nextIndex];
            double nextWidth = nextColumn.ActualWidth;

            // Retrieve next column properties
            ColumnDescriptor nextDescriptor = GetColumnDescriptor(nextIndex);

            // Update next column with the new width + offset
            double nextColumnWidth = Math.Max(nextDescriptor.MinimumWidth, nextWidth + widthOffset);

            // Update source minimum width
            sourceMinWidth = Math.Max(sourceDescriptor.MinimumWidth, sourceMinWidth - (nextColumnWidth - (nextWidth + widthOffset)));

            // Update source width according to remaining width
            sourceColumn.Width = sourceMinWidth;

            // Update next column with the new width + offset
            nextColumn.Width = nextColumnWidth;

            m_SkipColumnSizeChanged = false;
        }

        private void FileListView_Drop(object sender, System.Windows.DragEventArgs e)
        {
            AddFiles(DragDropHelper.GetValidFiles(e));
        }

        private void FileListView_Drag(object sender, System.Windows.DragEventArgs e)
        {
            // validate files being dropped, reject the ones we don't like
            DragDropHelper.ValidateDraggedFiles(e, false);
        }

        private void Title_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // A maximized window is restored under the cursor first, because DragMove cannot move
            // a maximized window.
            if (WindowState == WindowState.Maximized)
            {
                VisualHelper.UpdateWindowPositionFromMaximized(this);
            }
            DragMove();
        }

        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void BatchStart_Click(object sender, RoutedEventArgs e)
        {
            m_ExportModel.Start();
            // File statuses change on start, stop and pause, so the binding must re-read
            // AllowModifications.
            OnPropertyChanged(nameof(AllowModifications));
        }

        private void BatchStop_Click(object sender, RoutedEventArgs e)
        {
            m_ExportModel.Cancel();
            OnPropertyChanged(nameof(AllowModifications));
        }

        private void BatchPause_Click(object sender, RoutedEventArgs e)
        {
            m_ExportModel.Pause();
            OnPropertyChanged(nameof(AllowModifications));
        }

        private void BatchAdd_Click(object sender, RoutedEventArgs e)
        {
            // Open windows explorer
            var filepaths = App.Instance.ShowOpenFileDialog(this, true);
            AddFiles(filepaths);
        }

        private void BatchRemove_Click(object sender, RoutedEventArgs e)
        {
            RemoveSelectedFiles();
        }

        private void TexBlockChooseFile_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Open windows explorer
            var filepaths = App.Instance.ShowOpenFileDialog(this, true);
            AddFiles(filepaths);
        }

        private void FileListView_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Skip invalid double clicks in extended mode (for multi selection)
            if (IsExtendedMode())
            {
                return;
            }

            // Retrieve listview item from DataContext property binding
            ListBoxItem listViewItem = sender as ListBoxItem;
            if (listViewItem != null)
            {
                if (!listViewItem.IsSelected)
                {
                    listViewItem.IsSelected = true;
                }

                // Retrieve file from listview item
                ExporterFileModel file = (ExporterFileModel)listViewItem.DataContext;

                // Compute position in grid view, relative to the clicked row
                m_TargetItem = listViewItem;
                Point position = e.GetPosition(m_TargetItem);
                GridView gridView = FileListView.View as GridView;
                int columnsCount = gridView.Columns.Count;

                double totalColumnsWidth = 0;
                ColumnDescriptor column = null;
                // Finds the column under the click by adding widths. For example, with four
                // columns of 220, X=300 falls in column 1. A click past the last column does
                // nothing.
                for (int i = 0; i < columnsCount; ++i)
                {
                    totalColumnsWidth += gridView.Columns[i].ActualWidth;
                    if (position.X <= totalColumnsWidth)
                    {
                        column = GetColumnDescriptor(i);
                        break;
                    }
                }

                if (column != null)
                {
                    switch (column.PropertyName)
                    {
                        case "SourceFileName":
                            {
                                FileHelper.OpenFolderAndSelectFile(file.SourceFilePath);
                                break;
                            }
                        case "OutputFilePath":
                            {
                                switch (file.Status)
                                {
                                    // A READY file has no output yet, so only its folder is
                                    // opened. A FINISHED file is selected in Explorer, and other
                                    // states depend on whether the output exists.
                                    case ExporterFileStatus.READY:
                                        {
                                            Process.Start(new ProcessStartInfo(Path.GetDirectoryName(file.OutputFilePath)) { UseShellExecute = true });
                                            break;
                                        }
                                    case ExporterFileStatus.FINISHED:
                                        {
                                            FileHelper.OpenFolderAndSelectFile(file.OutputFilePath);
                                            break;
                                        }
                                    default:
                                        {
                                            if (File.Exists(file.OutputFilePath))
                                            {
                                                FileHelper.OpenFolderAndSelectFile(file.OutputFilePath);
                                            }
                                            else
                                            {
                                                Process.Start(new ProcessStartInfo(Path.GetDirectoryName(file.OutputFilePath)) { UseShellExecute = true });
                                            }

                                            break;
                                        }
                                }
                                break;
                            }
                    }
                }
            }
        }

        private void FileListView_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // If left mouse down is done outside of a scrollbar deselect all elements
            if (((UIElement)e.OriginalSource).FindVisualParent<ScrollViewer>() == null)
            {
                FileListView.SelectedItem = null;
                return;
            }

            // Retrieve listview item from DataContext property binding
            ListBoxItem listViewItem = ((UIElement)e.OriginalSource).FindVisualParent<ListBoxItem>();
            if (listViewItem != null)
            {
                // A double click is routed here because the selection handling below would
                // otherwise swallow it.
                if (e.ClickCount == 2)
                {
                    FileListView_MouseDoubleClick(listViewItem, e);
                    e.Handled = true;
                    return;
                }

                // Do not process selected item changes since we plan to propagate the drag and drop event on this element
                // Note: In extended mode skipping this event would prevent ctrl or shift multi selection
                if (!IsExtendedMode() && listViewItem.IsSelected)
                {
                    e.Handled = true;
                }

                // Save for Drag&Drop
                m_StartDragPosition = e.GetPosition(null);
            }
        }

        private void FileListView_PreviewGiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            // used to move the dragAdorner within our application
            Point mousePosition = GetMousePosition(this);
            // Both points are relative to this window, so the difference is how far the cursor has
            // moved since the press.
            m_DragOffset = mousePosition - m_StartDragPosition.Value;
            Point offset = new Point(m_DragOffset.X, m_DragOffset.Y);
            foreach (var dragAdorner in m_DragAdorners)
            {
                dragAdorner.Offset = offset;
            }
        }

        private void FileListView_MouseMove(object sender, MouseEventArgs e)
        {
            // Skip file list view whend drag start position not defined
            if (!m_StartDragPosition.HasValue)
            {
                return;
            }

            // Skip file list view if no fgile exists
            if (m_ExportModel.SelectedFiles.Count == 0)
            {
                return;
            }

            Point mousePosition = e.GetPosition(null);
            m_DragOffset = mousePosition - m_StartDragPosition.Value;
            // Any movement at all from the press point starts a drag; there is no distance
            // threshold.
            if (m_DragOffset.LengthSquared != 0)
            {
                // Start Drag&Drop
                if (m_DragAdorners == null)
                {
                    StartListViewItemDrag();
                }
            }
        }

        private void FileListView_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Drop Drag&Drop adorners
            StopFileListViewItemDrag();
        }

        // The ColumnHeader MouseLeftButtonUp event seems to be consumed by the box itself
        private void FileListViewColumn_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Retrieve column source
            string propertyName = (string)(sender as GridViewColumnHeader).Tag;
            ToggleColumnDirection(propertyName);

            // Stop Drag&Drop
            StopFileListViewItemDrag();
        }

        private void DestinationTextBlock_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            var directory = (Application.Current as App).DisplayDirectoryPath(m_ExportModel.OutputDirectory);
            // A null result means no folder was chosen, and the output directory is left as it is.
            if(directory != null)
            {
                UpdateOutputDirectory(directory);
            }
        }

        private void UpdateOutputDirectory(string newDirectory)
        {
            // Update exporter output directory
            m_ExportModel.OutputDirectory = newDirectory;

            // Apply changes on folder watcher
            WatchOutputDirectory();

            // Update application settings
            App.Instance.Settings.DestinationVideoBatchFolder = newDirectory;

            // Update file output
            m_ExportModel.UpdateAllFileDestinations(newDirectory, true);
        }

        private void WatchOutputDirectory()
        {
            // Clean watcher
            if (m_outputFolderFileSystemWatcher != null)
            {
                m_outputFolderFileSystemWatcher.EnableRaisingEvents = false;
                m_outputFolderFileSystemWatcher.Dispose();
            }

            // Create watcher according to root file system
            DirectoryInfo parentDirectoryInfo = new DirectoryInfo(m_ExportModel.OutputDirectory);
            // The watcher covers the whole drive root with subdirectories, so a rename or delete
            // of any ancestor of the output folder is seen, not just changes inside it. Only
            // directory name changes are reported.
            m_outputFolderFileSystemWatcher = new FileSystemWatcher(parentDirectoryInfo.Root.FullName);
            m_outputFolderFileSystemWatcher.IncludeSubdirectories = true;
            m_outputFolderFileSystemWatcher.NotifyFilter = NotifyFilters.DirectoryName;
            m_outputFolderFileSystemWatcher.Filter = "*.*";

            // The watcher can raise Error without a specific path. The output folder is then
            // checked directly, and the default is used if it is gone.
            m_outputFolderFileSystemWatcher.Error += (_, args) =>
            {
                // Handle rename or delete of root directory
                if (!Directory.Exists(m_ExportModel.OutputDirectory))
                {
                    // Watcher events come on a background thread; the model, settings and watcher belong to the UI thread
                    Application.Current.Dispatcher.InvokeAsync(() => UpdateOutputDirectory(ExporterSetting.DefaultOutputDirectory));
                }
            };

            // Deleted and renamed directories are matched by prefix with a trailing separator on
            // both sides, so only the output folder or one of its ancestors counts. For example,
            // output "D:\Out\Clips" becomes "D:\Out\Clips\"; deleting "D:\Out" gives "D:\Out\",
            // which matches, while deleting "D:\Ou" gives "D:\Ou\", which does not.
            m_outputFolderFileSystemWatcher.Deleted += (_, args) =>
            {
                // Needs to append trailing directory char to ensure the directory hierarchy argument works on subdirectories only
                string parentDirectory = $"{m_ExportModel.OutputDirectory}{Path.DirectorySeparatorChar}";
                string childDirectory = $"{args.FullPath}{Path.DirectorySeparatorChar}";

                // Handle rename or delete of sub directory
                if (parentDirectory.StartsWith(childDirectory))
                {
                    Application.Current.Dispatcher.InvokeAsync(() => UpdateOutputDirectory(ExporterSetting.DefaultOutputDirectory));
                }
            };

                m_outputFolderFileSystemWatcher.Renamed += (_, args) =>
                {
                // Needs to append trailing directory char to ensure the directory hierarchy argument works on subdirectories only
                string parentDirectory = $"{m_ExportModel.OutputDirectory}{Path.DirectorySeparatorChar}";
                string childDirectory = $"{args.OldFullPath}{Path.DirectorySeparatorChar}";

                // Handle rename or delete of sub directory first one
                if (parentDirectory.StartsWith(childDirectory))
                {
                    // Update the sub folder part using value of new folder name event
                    // Must be done without placing / or \\ to allow replacing if it occurs at the start or end of the string
                    string newDirectory = m_ExportModel.OutputDirectory.Replace(args.OldFullPath, args.FullPath);
                        
                        Application.Current.Dispatcher.InvokeAsync(() => UpdateOutputDirectory(newDirectory));
                }
            };

                m_outputFolderFileSystemWatcher.EnableRaisingEvents = true;
        }

        private bool IsExtendedMode()
        {
            if(Keyboard.IsKeyDown(Key.LeftCtrl) ||
                Keyboard.IsKeyDown(Key.RightCtrl) ||
                Keyboard.IsKeyDown(Key.LeftShift) ||
                Keyboard.IsKeyDown(Key.RightShift))
            {
                return true;
            }
            return false;
        }

        // A typical WPF program is a message based architecture, can do it the old fashioned win32 way by capturing the
        // messages we are interested in.
        private IntPtr DragHook(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            // Only key-up messages are handled in this window; every other message goes to the
            // App. The hook always returns zero and never sets handled for keys.
            if (msg == (int)WM.KEYUP)
            {
                var keyState = new byte[256];
                EngineImage.GetKeyboardState(keyState);

                // See all codes in https://msdn.microsoft.com/en-us/library/windows/desktop/dd375731(v=vs.85).aspx
                KEY key = (KEY)wParam.ToInt32();
                switch (key)
                {
                    case KEY.DELETE:
                        // Files being processed or paused stay, as with the Remove button
                        if (AllowModifications)
                        {
                            RemoveSelectedFiles();
                        }
                        break;

                    case KEY.A:
                        // Ctrl+A selects all; a plain A does nothing
                        if (EngineImage.IsKeyPressed(ref keyState, KEY.CONTROL))
                        {
                            FileListView.SelectAll();
                        }
                        break;
                }
            }
            else
            {
                App.Instance.OnMessage(hwnd, msg, wParam, lParam, ref handled);
            }

            return IntPtr.Zero;
        }

        // Drag&Drop Adorner
        public class DragAdorner : Adorner
        {
            private Point m_Offset;
            public Point Offset { get { return m_Offset; } set { m_Offset = value; InvalidateVisual(); } }
            private AdornerLayer m_AdornerLayer;
            private Brush m_Brush;

            public DragAdorner(Visual parent, UIElement element) : base(element)
            {
                // The adorner is excluded from hit testing, so the hit test on drop finds the item
                // under the cursor and not the floating copy.
                IsHitTestVisible = false;
                m_AdornerLayer = AdornerLayer.GetAdornerLayer(parent);

                // Set clone of adorned element as background brush
                VisualBrush brush = new VisualBrush(AdornedElement);
                brush.Opacity = 0.7;

                m_Brush = brush;
            }

            /// <summary>
            /// Initialize and Release must be paired: each adds the adorner to, or removes it from,
            /// the list's adorner layer.
            /// </summary>
            public void Initialize()
            {
                m_AdornerLayer.Add(this);
            }

            public void Release()
            {
                m_AdornerLayer.Remove(this);
            }

            protected override void OnRender(DrawingContext dc)
            {
                // Draw only background brush
                dc.DrawRectangle(m_Brush, null, new Rect(Offset, RenderSize));
            }
        }

        private void ReelSteadyOptions_Click(object sender, RoutedEventArgs e)
        {
            FeatureReelSteadyOptionsVisible = !FeatureReelSteadyOptionsVisible;
        }
    }
}
