/*
 * Drives the run-time views, panels and dialogs against the sensor and checks what they show or
 * send. xUnit builds a new instance for each test, so the constructor's setup comes first every
 * time. That setup connects, sets a live master picture, and adds a shape tool with a score
 * threshold of 50 as the active tool. It also builds the main window and clears the history. Tests
 * take pictures through Trigger, which reloads RunningView's accessor before a panel's NewImage
 * reads it. Buffer reads the same pictures back to work out the expected counts and scores.
 * Private members are reached through reflection, and Dispose clears the window handle and
 * Program.MainWindow before disposing the window.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication;
using Keyence.AS.ImagerApplication.Factories;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.MainForm;
using Keyence.AS.ImagerApplication.MainForm.Controls;
using Keyence.AS.ImagerApplication.Views.Navi.Controls;
using Keyence.AS.ImagerApplication.Views.PictureLog;
using Keyence.AS.ImagerApplication.Views.Running;
using Keyence.AS.ImagerApplication.Views.Running.Commands;
using Keyence.AS.ImagerApplication.Views.Running.States;
using Keyence.AS.ImagerApplication.Views.Simulator.Controls;
using Keyence.AS.ImagerApplication.Views.ToolAutoTuning.States;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Common.Events;
using Keyence.AS.ImagerApplication.Views.JudgementAdjust;
using Keyence.AS.ImagerApplication.Views.JudgementAdjust.Controls;
using Keyence.AS.ImagerApplication.Views.JudgementAdjust.States;
using Keyence.AS.ImagerApplication.Views.ToolAutoTuning.Controls;
using Keyence.AS.ImagerApplication.Views.ToolAutoTuning.DataSource;
using Keyence.AS.ImagerApplication.Views.ToolAutoTuning.Forms;
using Xunit;

namespace Tests.Runtime
{
    /// <summary>The run-time views' jobs through their own panels and forms, on the simulated sensor.</summary>
    public class RuntimeJobsTests : IDisposable
    {
        /// <summary>
        /// The main window built for each test, registered as Program.MainWindow and disposed in
        /// Dispose.
        /// </summary>
        private readonly MainWindow _main;
        /// <summary>
        /// Index of the constructor's shape tool. Tests use it to read that tool's results, scores
        /// and threshold back from the sensor.
        /// </summary>
        private readonly short _shape;

        public RuntimeJobsTests()
        {
            // A connected, running sensor with a master picture and a shape tool judging at 50.
            // The culture and its font as the program sets them at start.
            CultureManager.SetCurrentCulture(CultureManager.LanguageLcid);
            LogicCtrl.avlcInitializeLogicCtrl();
            LogicCtrl.avlcAutoConnect();
            Program.LoadGuiVersion();
            FontManager.CreateCultureFont();
            // avlcSetMaster reports through this flag whether memory ran over; the setup does not
            // check it.
            bool overMemory = false;
            LogicCtrl.avlcSetMaster(ref overMemory, tePICTURE_TYPES.PICTURE_TYPE_LIVE);
            short shape = 0;
            // avlcAddVsaSetting fills shape with the new tool's index, which the field keeps for
            // the tests.
            LogicCtrl.avlcAddVsaSetting(teVSA_KIND.VSA_KIND_SHAPE, ref shape);
            _shape = shape;
            // The helper is cast to the shape kind because the tool just added is a shape tool.
            // SetScore only changes the helper's data, and avlcSetVsaThreshold is the call that
            // hands that data to the sensor for this tool.
            var helper = (ShapeVsaSettingHelper)CreateVsaHelper.Create(shape);
            helper.SetScore(50);
            LogicCtrl.avlcSetVsaThreshold(shape, helper.GetData());
            // Making the shape tool active matters because the histogram and judgement views below
            // work on the active tool.
            LogicCtrl.avlcSetActiveVsaNumber(shape);
            // The window is built only after the sensor setup, so it starts against a connected
            // sensor that already has its tool.
            _main = new MainWindow(Screen.PrimaryScreen);
            Program.MainWindow = _main;
            // Only the test's own triggers take pictures.
            LogicCtrl.avlcClearMainWindowHandle();
            // Emptying the history here makes every test's counts start at zero, so the trigger
            // numbers asserted below are exact. The command's predicate always answers true.
            new ClearHistoryCommand(_ => true).Execute(null);
        }

        /// <summary>
        /// The handle is cleared and the static reference dropped before the window is disposed, so
        /// nothing still points at a disposed window.
        /// </summary>
        public void Dispose()
        {
            LogicCtrl.avlcClearMainWindowHandle();
            Program.MainWindow = null;
            _main.Dispose();
        }

        /// <summary>
        /// Puts the control on a new form, shows it and pumps messages once, so the control has its
        /// handle and layout before a test reads it. Callers dispose the returned form with using,
        /// which also disposes the hosted control.
        /// </summary>
        private static Form Host(Control control)
        {
            var form = new Form();
            form.Controls.Add(control);
            form.Show();
            Application.DoEvents();
            return form;
        }

        private static string Text(Control parent, string name)
        {
            // The search covers all descendants and takes the first match. A missing name throws
            // here instead of giving an empty text.
            return parent.Controls.Find(name, true)[0].Text;
        }

        /// <summary>The buffer's newest pictures (one per trigger): how many the tool judged OK, and its scores.</summary>
        private static (int ok, int[] scores) Buffer(int count, short tool)
        {
            using (var buffer = new ImageBufferAccessor())
            {
                // Index 0 is the newest picture, so with count 6 the loop covers the six pictures
                // the test just triggered.
                int ok = 0;
                var scores = new int[count];
                for (short i = 0; i < count; i++)
                {
                    buffer.SetIndex(i);
                    buffer.Load();
                    // This is the given tool's own judgement, not the total result that the
                    // statistics test counts. For example, four OK pictures out of six give ok =
                    // 4, and the NG label is then expected to show 6 - 4 = 2.
                    ok += buffer.GetEachResult(tool) == teSENSORJUDGERESULT.SENSORJUDGERESULT_OK ? 1 : 0;
                    scores[i] = buffer.GetMatchingRate(tool);
                }
                return (ok, scores);
            }
        }

        /// <summary>Reads the program's resources and tags each picture with its name.</summary>
        private sealed class NamingResourceManager : System.Resources.ResourceManager
        {
            /// <summary>
            /// The wrapped manager does the actual lookup; this class only adds the tag.
            /// </summary>
            private readonly System.Resources.ResourceManager _inner;

            public NamingResourceManager(System.Resources.ResourceManager inner)
            {
                _inner = inner;
            }

            public override object GetObject(string name, System.Globalization.CultureInfo culture)
            {
                object obj = _inner.GetObject(name, culture);
                if (obj is Image image)
                {
                    // The tag is the resource name the image was read under. It lets a test tell
                    // apart images that look alike.
                    image.Tag = name;
                }
                return obj;
            }
        }

        private static void Trigger(int count)
        {
            for (int i = 0; i < count; i++)
            {
                // Each call takes one picture; the accessor is reloaded only once, after the whole
                // batch.
                LogicCtrl.avlcSendTrigger();
            }
            // Without this reload the views would still read the pictures from before the
            // triggers.
            RunningView.LoadAccessor();
        }

        [Fact]
        public void RunningStatistics_CountTheTriggersAndTheirJudgements_AndClearingHistoryEmptiesThem()
        {
            var statistics = RunningStatisticsInfo.CreateInstance(CameraVersion.CameraVersion1);
            using (Host(statistics))
            {
                // Construct and Visible come before the triggers, so the panel is set up when
                // NewImage reads the new pictures.
                statistics.Construct(null);
                statistics.Visible = true;
                Trigger(6);
                statistics.NewImage();

                // The expected OK count is read from the buffer rather than assumed, because
                // whether each picture passes the threshold of 50 depends on the pictures taken.
                int totalOk = 0;
                using (var buffer = new ImageBufferAccessor())
                {
                    for (short i = 0; i < 6; i++)
                    {
                        buffer.SetIndex(i);
                        buffer.Load();
                        totalOk += buffer.GetTotalResult() == teSENSOR_DETECT.SENSOR_DETECT_OK ? 1 : 0;
                    }
                }
                Assert.Equal("6", Text(statistics, "lblResultTriggerNumNum"));
                Assert.Equal(totalOk.ToString(), Text(statistics, "lblResultOkNum"));
                // NG is expected as the rest of the six triggers, so every picture counts as OK or
                // NG.
                Assert.Equal((6 - totalOk).ToString(), Text(statistics, "lblResultNgNum"));

                // After the history is cleared, the accessor must be reloaded and NewImage called
                // again before the trigger label can show 0.
                new ClearHistoryCommand(_ => true).Execute(null);
                RunningView.LoadAccessor();
                statistics.NewImage();
                Assert.Equal("0", Text(statistics, "lblResultTriggerNumNum"));
                // Destruct runs inside the using block, while the host form and the panel still
                // exist.
                statistics.Destruct();
            }
        }

        [Fact]
        public void RunningHistogram_ShowsTheActiveToolsCountsAndScoreRange()
        {
            var histogram = new RunningVsaDetailJudgmentHistogram(CameraVersion.CameraVersion1);
            using (Host(histogram))
            {
                histogram.Construct(null);
                Trigger(6);
                histogram.NewImage();

                // The expected OK/NG counts and the score range come from the active shape tool's
                // own results.
                var (ok, scores) = Buffer(6, _shape);
                Assert.Equal(ok.ToString(), Text(histogram, "lblOkNum"));
                Assert.Equal((6 - ok).ToString(), Text(histogram, "lblNgNum"));
                Assert.Equal(scores.Max().ToString(), Text(histogram, "lblMaxNum"));
                Assert.Equal(scores.Min().ToString(), Text(histogram, "lblMinNum"));
                var bars = ((AsHistogramControl)histogram.Controls.Find("ctlHistogram", true)[0]).DataArray;
                // The bars sum to 6, one entry per picture.
                Assert.Equal(6, bars.Sum(b => (int)b));
                Assert.Equal(101, bars.Length);   // a shape tool's scores 0 to 100, one bar each
                // Each score has a nonzero bar at its own index; for example, a score of 73 needs
                // bars[73] > 0.
                Assert.All(scores, score => Assert.NotEqual(0u, bars[score]));

                // A count tool's own pictures, then a colour area tool's: the plain ones again. The pictures are
                // blank alike, so each is told by the name it was read under.
                var control = (AsHistogramControl)histogram.Controls.Find("ctlHistogram", true)[0];
                // The generated Resources class keeps its manager in the static resourceMan field.
                // Replacing that field sends later lookups through NamingResourceManager, so the
                // histogram's images carry their names as tags.
                FieldInfo resources = typeof(Keyence.AS.ImagerApplication.Properties.Resources).GetField("resourceMan", BindingFlags.Static | BindingFlags.NonPublic);
                // The original manager is read first, so the finally block can put it back and
                // later tests get untagged images.
                var original = Keyence.AS.ImagerApplication.Properties.Resources.ResourceManager;
                resources.SetValue(null, new NamingResourceManager(original));
                try
                {
                    // The count tool is made active and drawn first, then the colour area tool.
                    // The tags asserted afterwards come from the last one drawn.
                    foreach (teVSA_KIND kind in new[] { teVSA_KIND.VSA_KIND_COUNT, teVSA_KIND.VSA_KIND_COLOR_AREA })
                    {
                        short tool = 0;
                        LogicCtrl.avlcAddVsaSetting(kind, ref tool);
                        LogicCtrl.avlcSetActiveVsaNumber(tool);
                        // Each new active tool needs the accessor reloaded before NewImage redraws
                        // the histogram for it.
                        RunningView.LoadAccessor();
                        histogram.NewImage();
                    }
                }
                finally
                {
                    resources.SetValue(null, original);
                }
                // These tags are the resource names the control's background and OK/NG line images
                // were read under.
                Assert.Equal("Histogram_Bkgrd", control.HistogramPanelImage.Tag);
                Assert.Equal("Histogram_Line_NG", control.LineNgValueImage.Tag);
                Assert.Equal("Histogram_Line_OK", control.LineOkValueImage.Tag);
                // Destruct comes after the resource manager is restored and inside the host's
                // using block.
                histogram.Destruct();
            }
        }

        [Fact]
        public void JudgementAdjust_MovingTheActiveToolsScoreBar_SetsItsThresholdOnTheSensor()
        {
            // As the setting view opens the judgement adjustment.
            LogicCtrl.avlcSetDrawMode(teDRAW_MODE.DRAW_MODE_TEST_RUNNING);
            // The draw mode and camera state must be set before the view is constructed, because
            // the test drives the view in that mode and state.
            LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_SETTING_THRESHOLD);
            var view = new JudgementAdjustView(CameraVersion.CameraVersion1, false);
            try
            {
                view.Show();
                Application.DoEvents();
                var bar = (AsJudgeTrackBar)view.Controls.Find("jtbScore", true)[0];
                // Setting the property moves the thumb. The private notification is then invoked
                // by reflection to raise the thumb-changed event as a drag would, with 80 as the
                // new value; the check below reads the threshold back from the sensor.
                bar.JudgmentLowerValue = 80;
                typeof(AsTrackBar).GetMethod("NotifyThumbValueChanged", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(bar, new object[] { bar, new AsTrackBar.AsTrackBarEventArgs(0, 80) });

                // The threshold is read back from the sensor by the shape tool's index, not from
                // the view.
                using (var shape = new ShapeVsaAccessor())
                {
                    shape.SetIndex(_shape);
                    shape.Load();
                    Assert.Equal(80, shape.GetScore());
                }
            }
            finally
            {
                // The view is only hidden, not disposed.
                view.Hide();
            }
        }

        [Fact]
        public void JudgementAdjust_ACountToolsThresholdHeldInARun_ReachesTheSensorWithTheNextPicture()
        {
            short count = 0;
            // A count tool is added and made active, so the view opens on it rather than on the
            // constructor's shape tool.
            LogicCtrl.avlcAddVsaSetting(teVSA_KIND.VSA_KIND_COUNT, ref count);
            LogicCtrl.avlcSetActiveVsaNumber(count);
            LogicCtrl.avlcSetDrawMode(teDRAW_MODE.DRAW_MODE_TEST_RUNNING);
            LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_SETTING_THRESHOLD);
            var view = new JudgementAdjustView(CameraVersion.CameraVersion1, false);
            try
            {
                view.Show();
                Application.DoEvents();
                // A run over the pictures only holds the change; the next picture sends it.
                view.JudgementAdjustData[count].LowerWorkCount = 3;
                // Several controls can share this name; the visible one is taken as the histogram
                // the view shows for the active count tool.
                var histogram = (JudgmentAdjustVsaDetailHistogram)view.Controls.Find("JudgmentAdjustVsaDetailHistogram", true).First(c => c.Visible);
                // CallNew with the view as sender plays the part of the next picture, which is
                // what sends the held lower work count.
                histogram.CallNew(view, EventArgs.Empty);

                using (var tool = new CountVsaAccessor())
                {
                    tool.SetIndex(count);
                    tool.Load();
                    // Reading 3 from the sensor shows the held value was sent.
                    Assert.Equal(3, tool.GetLowerWorkCount());
                }
            }
            finally
            {
                view.Hide();
            }
        }

        [Fact]
        public void PictureLog_ListsEveryLoggedPicture_AndSavesThePictureShown()
        {
            Trigger(3);
            // A folder name made from a new GUID keeps runs apart. The test does not create the
            // folder, and the finally block deletes it if it exists.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            // The main window's handle is set so the log's messages can reach the main window
            // while the form loads; finally clears it again.
            LogicCtrl.avlcSetMainWindowHandle(_main.Handle);
            // The form is hidden at the end, not disposed: in the test host Mono's default font is gone by the
            // time the form's tool strip lets go of its combo box (the running program closes it cleanly).
            FrmPictureLog log = FrmPictureLog.CreateInstance(CameraVersion.CameraVersion1, teDRAW_MODE.DRAW_MODE_RUNNING, true);
            {
                try
                {
                    log.Show();
                    var loader = (LogPictureLoader<ThumbnailLogPicture>)typeof(FrmPictureLog)
                        .GetField("_pictureLoader", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(log);
                    ushort logged = 0;
                    LogicCtrl.avlcGetPictureLogCount(ref logged);
                    // Waits up to 100 × 20 ms, about 2 s, for the loader to reach the logged
                    // count. A timeout shows up in the equality asserts that follow.
                    for (int wait = 0; wait < 100 && loader.LoadedCount < logged; wait++)
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(20);
                    }
                    Assert.True(logged >= 3);
                    Assert.Equal(logged, loader.Images.Count);
                    Assert.Equal(logged, loader.LoadedCount);
                    // Every listed picture must have loaded as valid, not just be counted.
                    Assert.All(loader.Images, picture => Assert.True(picture.Valid));

                    // ActiveLogIndex is set through reflection and the private CaptureImage is
                    // invoked. Pictures 0 and 2 are saved under the folder.
                    PropertyInfo active = typeof(FrmPictureLog).GetProperty("ActiveLogIndex");
                    MethodInfo capture = typeof(FrmPictureLog).GetMethod("CaptureImage", BindingFlags.Instance | BindingFlags.NonPublic);
                    active.SetValue(log, (short)0);
                    Assert.True((bool)capture.Invoke(log, new object[] { Path.Combine(folder, "first") }));
                    active.SetValue(log, (short)2);
                    Assert.True((bool)capture.Invoke(log, new object[] { Path.Combine(folder, "third") }));
                    // Each file is read back as name plus ".ivp", so the capture adds the
                    // extension. Different bytes show that each save wrote the picture then
                    // active.
                    Assert.NotEqual(File.ReadAllBytes(Path.Combine(folder, "first.ivp")), File.ReadAllBytes(Path.Combine(folder, "third.ivp")));

                    // Refresh lists the pictures anew and lets go of the thumbnails it replaces.
                    var shown = loader.Images.ToList();
                    // The private click handler is invoked directly with a null sender, as the
                    // toolbar button's click would.
                    typeof(FrmPictureLog).GetMethod("toolBtnReflesh_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(log, new object[] { null, EventArgs.Empty });
                    // The refresh loads again asynchronously, so the same 2 s wait is needed
                    // before counting.
                    for (int wait = 0; wait < 100 && loader.LoadedCount < logged; wait++)
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(20);
                    }
                    Assert.Equal(logged, loader.LoadedCount);
                    Assert.All(shown, picture => Assert.True(picture.IsDisposed));
                }
                finally
                {
                    LogicCtrl.avlcClearMainWindowHandle();
                    log.Hide();
                    if (Directory.Exists(folder))
                    {
                        Directory.Delete(folder, true);
                    }
                }
            }
        }

        [Fact]
        public void Simulator_RunAgainOverItsPictures_JudgesThemWithTheChangedThreshold()
        {
            // The simulator connection is made first; the log and regression calls below work on
            // it.
            LogicCtrl.avlcConnectSimulator(null);
            short shape = 0;
            LogicCtrl.avlcAddVsaSetting(teVSA_KIND.VSA_KIND_SHAPE, ref shape);
            LogicCtrl.avlcSetActiveSimulatorLogVsaNumber(shape);
            // Five triggers, each added to the simulator log from buffer index i, give five logged
            // pictures.
            for (short i = 0; i < 5; i++)
            {
                LogicCtrl.avlcSendTrigger();
                LogicCtrl.avlcAddSimulatorLog(i, tePICTURE_TYPES.PICTURE_TYPE_BUFFER, 0);
            }
            var helper = (ShapeVsaSettingHelper)CreateVsaHelper.Create(shape);
            helper.SetScore(101);   // no score reaches it: every picture is NG once run again
            LogicCtrl.avlcSetVsaThreshold(shape, helper.GetData());
            // Runs every logged picture again with the threshold of 101, so each result in the
            // loader should be NG.
            LogicCtrl.avlcRegressionSimulatorLogAll();

            var loader = new SimLogPictureLoader();
            // Images is read right after Execute with no message pumping, so the loader is
            // expected to fill it before returning.
            loader.Execute();
            Assert.Equal(5, loader.Images.Count);
            Assert.All(loader.Images, picture => Assert.Equal(teSENSOR_DETECT.SENSOR_DETECT_NG, ((ThumbnailPictureSim)picture).Result));
            // Each picture keeps its own trigger number.
            Assert.Equal(5, loader.Images.Select(picture => picture.Id).Distinct().Count());

            // The simulation data export lists the shape tool, once, and no position tool, which the program hasn't.
            Program.OperationState = new OperationSimuratorLoadFile();
            try
            {
                using (SummaryDataExport export = SummaryDataExport.CreateInstance())
                {
                    export.ReadHistGramData();
                    // Slot 0's text must contain the shape tool's display name, and slot 1's text
                    // must be empty.
                    Assert.Contains(VsaUtility.GetVsaNameForView(shape, teVSA_KIND.VSA_KIND_SHAPE, ""), export.GetTextHistGramData(0));
                    Assert.Equal(string.Empty, export.GetTextHistGramData(1));
                }
            }
            finally
            {
                Program.DisposeOperationState();
            }
        }

        /// <summary>
        /// A log picture as tool auto-tuning picks it (with its real picture), run through the current setting as
        /// the tuning does before its preview.
        /// </summary>
        private RegressionPicture LogPictureForTuning(int index)
        {
            // UseRealImage asks for the full picture and not only a thumbnail, as the tuning's
            // preview needs.
            var loader = new LogPictureLoader<RegressionPicture> { UseRealImage = true };
            // Forwards the main window's progress and finished messages to the loader, because its
            // loading is driven by those messages.
            EventHandler<MessageEventArgs> route = (s, e) =>
            {
                if (e.Message == teUSER_MESSAGES.UM_GET_PICTURE_LOG_PROGRESS) { loader.Loading(s, e); }
                if (e.Message == teUSER_MESSAGES.UM_GET_PICTURE_LOG_FINISHED) { loader.Loaded(s, e); }
            };
            _main.UserMessage += route;
            loader.Execute();
            // The index counts from the newest logged picture, as Buffer does, so the picture at
            // index 1 is compared with buffer score 1 in the registration test.
            var picture = (RegressionPicture)loader.Images[index];
            bool done = false;
            picture.RegressionType = RegressionType.MonitorLog;
            picture.RegressionFinishHandler = (s, e) => done = true;
            // The regression starts only once the picture has loaded; done is set by the finish
            // handler.
            Pump(() => picture.Valid);
            picture.RegressionExecute();
            Pump(() => done);
            // The route is removed, so later log messages don't reach this loader.
            _main.UserMessage -= route;
            return picture;
        }

        private static void Pump(Func<bool> until)
        {
            // Waits up to 200 × 10 ms, about 2 s, pumping messages so asynchronous work and
            // handlers can run.
            for (int wait = 0; wait < 200 && !until(); wait++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            // The condition is checked again after the loop, so a timeout fails here instead of
            // passing silently.
            Assert.True(until());
        }

        /// <summary>A modal dialog that does its work once shown, ended as Abort if it is still open after 20 s.</summary>
        private static DialogResult ShowDialog(Form dialog, Action whenShown)
        {
            // A Windows Forms timer ticks on the UI thread, so it still fires inside the dialog's
            // modal loop. Setting DialogResult there closes the dialog with Abort.
            var timeout = new Timer { Interval = 20000 };
            timeout.Tick += (s, e) => { timeout.Stop(); dialog.DialogResult = DialogResult.Abort; };
            // BeginInvoke puts whenShown behind the Shown event, so it runs inside the modal loop
            // once the dialog is up.
            dialog.Shown += (s, e) => dialog.BeginInvoke(whenShown);
            timeout.Start();
            // The timer is disposed however the dialog ends, so a late tick cannot touch a closed
            // dialog.
            try { return dialog.ShowDialog(); } finally { timeout.Dispose(); }
        }

        [Fact]
        public void ToolAutoTuning_RegistersTheLogPictureConfirmedInItsPreview()
        {
            Trigger(3);
            // The camera is put in the stopped setting state before the log picture is taken for
            // tuning.
            LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_SETTING_STOPPED);
            LogicCtrl.avlcSetMainWindowHandle(_main.Handle);
            var picture = LogPictureForTuning(1);
            // The buffer's scores give the expected score of the registered picture.
            var (_, scores) = Buffer(3, _shape);
            var panel = new ImageDisplayPanel(CameraVersion.CameraVersion1);
            var preview = new FrmPictureLogForTat(CameraVersion.CameraVersion1, teDRAW_MODE.DRAW_MODE_SENSOR_SELECTING, picture, panel, null);
            Size shown = Size.Empty;
            var result = ShowDialog(preview, () =>
            {
                shown = preview.Size;
                ((Button)preview.Controls.Find("btnOK", true)[0]).PerformClick();
            });

            // The preview keeps the size of the log's picture and tools, and OK registers the picture shown.
            Assert.True(shown.Width >= 700 && shown.Height >= 600, shown.ToString());
            // Abort here would mean the 20 s timeout closed the preview.
            Assert.Equal(DialogResult.OK, result);
            using (var registered = new RegisteredImageAccessor())
            {
                registered.Load();
                // GetCountUnregistOK reads 1 when the single confirmed picture is registered.
                Assert.Equal(1, registered.GetCountUnregistOK());
                // The registered picture's score for the active tool must equal buffer score 1,
                // the picture chosen above.
                Assert.Equal((uint)scores[1], registered.GetActiveVsaScore(0));
            }
        }

        [Fact]
        public void ToolAutoTuning_RegistrationOfALogPicture_StaysOpenWhenTheTunedResultIsCancelled_AndItsCancelUndoesIt()
        {
            Trigger(3);
            LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_SETTING_STOPPED);
            LogicCtrl.avlcSetMainWindowHandle(_main.Handle);
            var picture = LogPictureForTuning(0);
            var tool = new ToolAutoTuningData { VsaNo = _shape, VsaKind = teVSA_KIND.VSA_KIND_SHAPE, CameraVer = CameraVersion.CameraVersion1 };
            var regist = new FrmAutoTuneRegist(CameraVersion.CameraVersion1, tool, new ImageDisplayPanel(CameraVersion.CameraVersion1), false)
            {
                RegressionPictureNotLive = picture,
                ValidReShoot = false,
                PreCheckedHandler = (s, e) => (bool)e.Params[0],
                AutoTuningExecutingHandler = (s, e) => true,
                AutoTuningFailedHandler = (s, e) => true,
                AutoTuningCancelHandler = (s, e) => true,
                LiveReShootHandler = (s, e) => true,
                AutoTuneFinishedHandler = (s, e) => ToolAutoTuningManager.IsAutoTuneRegistClosing((AutoTuneExitFlag)e.Params[0]),
            };
            regist.Mode = RegressionType.MonitorLog;
            bool closed = false, openAfterCancelledResult = false;
            // closed is set only when the form really closes. This lets the queued check tell that
            // the refused result left the dialog open.
            regist.FormClosed += (s, e) => closed = true;
            regist.AutoTuningSucceededHandler = (s, e) =>
            {
                // The tuned threshold is refused (Cancel in the result message): the dialog stays for another try.
                e.Result = DialogResult.Cancel;
                // Queued with BeginInvoke, so the check and the Cancel click run after this
                // handler returns and the dialog has acted on the refusal.
                regist.BeginInvoke(new Action(() =>
                {
                    openAfterCancelledResult = !closed;
                    ((Button)regist.Controls.Find("btnCancel", true)[0]).PerformClick();
                }));
                return true;
            };
            // Regist is pressed once the dialog is shown, which starts the tuning that reaches the
            // succeeded handler.
            var result = ShowDialog(regist, () => ((Button)regist.Controls.Find("btnRegist", true)[0]).PerformClick());

            Assert.True(openAfterCancelledResult);
            Assert.Equal(DialogResult.Cancel, result);
            using (var registered = new RegisteredImageAccessor())
            {
                registered.Load();
                // All four registration counts add up to zero, so Cancel left nothing registered.
                Assert.Equal(0, registered.GetCountOK() + registered.GetCountNG() + registered.GetCountUnregistOK() + registered.GetCountUnregistNG());
            }
        }

        [Fact]
        public void ToolAutoTuning_FromAFile_ATuningRunWhoseLastToolIsSkippedEndsAndGoesOn()
        {
            LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_SETTING_STOPPED);
            LogicCtrl.avlcSetMainWindowHandle(_main.Handle);
            // The sensor reports the shape tool's registration as short, so the run skips it: it is the run's last tool.
            Sensor.Put("g/VsaStatus#" + _shape, (ushort)1);
            using (var owner = new Form())
            using (var manager = StateFactory.CreateToolAutoTuningManagerInstance(CameraVersion.CameraVersion1, owner))
            {
                // All members below are private instance members, reached through reflection.
                const BindingFlags field = BindingFlags.Instance | BindingFlags.NonPublic;
                var type = typeof(ToolAutoTuningManager);
                // As the start of auto tuning does, then as the tuning file's load leaves the run: this tool to tune.
                type.GetMethod("SetActiveVsaForTat", field).Invoke(manager, null);
                type.GetField("_tatFileTargetToolList", field).SetValue(manager, new System.Collections.Generic.List<short> { _shape });
                type.GetField("_tatFileExsitBankToolList", field).SetValue(manager, new System.Collections.Generic.List<short> { _shape });
                // The index starts at -1, before the list's only entry.
                type.GetField("_tatFileTargetToolIndex", field).SetValue(manager, (short)-1);
                // The start runs inside SettingsSensor.Answering, because it can open dialogs.
                Tests.Settings.SettingsSensor.Answering(() => type.GetMethod("ToolAutoFileStart", field).Invoke(manager, new object[] { EventArgs.Empty }));

                // The run has ended and goes on to the tool selection; it does not wait for a next tool.
                Assert.Equal("Continue", type.GetField("_stateResult", field).GetValue(manager).ToString());
            }
        }

        [Theory]
        [InlineData(teVSA_KIND.VSA_KIND_SHAPE, 100)]
        [InlineData(teVSA_KIND.VSA_KIND_COUNT, 21)]
        [InlineData(teVSA_KIND.VSA_KIND_MONOCHROME_AREA, 100)]
        public void TuningJudgeTrackBar_SpansTheToolsScoreRange(teVSA_KIND kind, int max)
        {
            // Each kind is added as a new active tool, so NewImage builds the bar for that kind.
            short tool = 0;
            LogicCtrl.avlcAddVsaSetting(kind, ref tool);
            LogicCtrl.avlcSetActiveVsaNumber(tool);
            var judge = new AutoTuneJudgeTrackBar(CameraVersion.CameraVersion1);
            using (Host(judge))
            {
                judge.NewImage();
                var bar = (AsJudgeTrackBar)judge.Controls.Find("ctlJudgeTrackBar", true)[0];
                Assert.Equal(0, bar.MinValue);
                // The expected maximum is 21 for a count tool and 100 for the shape and monochrome
                // area tools.
                Assert.Equal(max, bar.MaxValue);
            }
        }
    }
}
