/*
 * Tests the Tester wizard opened from the main window's bar: the device grid, the webcam page and
 * its frames, and the microphone page. The constructor clicks Tester and keeps the wizard that is
 * visible, so every test starts on its first page. Dispose frees the wizard before it closes the
 * main window. Next presses the wizard's Next button up to the given number of times, stopping
 * once the wizard is disposed, because the webcam path closes the wizard partway.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using WellaVio.Forms.Data;
using WellaVio.Forms.Wizard;
using WellaVio.Norlezo.MultiFunctionEntertainment;
using WellaVio.Devices.Webcam.DirectShow;
using WellaVio.Norlezo.MultiFunctionEntertainment.Tester;
using Xunit;

namespace MultiFunctionEntertainment.Tests
{
    /// <summary>
    /// The Tester wizard as the main window opens it, over the stand-in devices.
    /// </summary>
    public class TesterTests : IDisposable
    {
        private frmMain main = Ui.StartMain();
        private frmTesterWizard tester;

        public TesterTests()
        {
            Ui.BarButton(main, "Tester").PerformClick();
            // Waits until a visible wizard is open before taking it. Single then requires exactly
            // one visible wizard.
            Ui.WaitFor(() => Application.OpenForms.OfType<frmTesterWizard>().Any(f => f.Visible));
            tester = Application.OpenForms.OfType<frmTesterWizard>().Single(f => f.Visible);
        }

        public void Dispose()
        {
            tester.Dispose();
            Ui.Close(main);
        }

        private void Next(int times)
        {
            for (int i = 0; i < times && !tester.IsDisposed; i++)
                Ui.Find<Button>(tester, "btnNext").PerformClick();
        }

        [Fact]
        public void Tester_lists_the_devices_and_start_shows_the_cameras_frames()
        {
            bgDataGridSearch devices = Ui.Find<bgDataGridSearch>(tester, "griddevices");
            Assert.Equal(new[] { "Stand-in Camera", "Stand-in Microphone" }, devices.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
            // The first camera is selected when the wizard starts.
            Assert.Equal(0, Ui.Find<ComboBox>(tester, "CBCamera").SelectedIndex);

            Ui.Find<RadioButton>(tester, "bgrbWebcam").Checked = true;
            // With Webcam chosen, two Nexts from the first page reach the camera page.
            Next(2);
            PictureBox camera = Ui.Find<PictureBox>(tester, "camera");
            Assert.True(camera.Visible);
            Ui.Find<Button>(tester, "bgBtnStart").PerformClick();

            // Frames arrive after Start returns, so the test waits for the first image.
            Assert.True(Ui.WaitFor(() => camera.Image != null));
        }

        [Fact]
        public void Camera_frames_reach_the_picture_box_on_its_thread_each_replaced_frame_is_freed_and_each_device_started_stops()
        {
            Ui.Find<RadioButton>(tester, "bgrbWebcam").Checked = true;
            Next(2);
            PictureBox camera = Ui.Find<PictureBox>(tester, "camera");
            List<int> threads = new List<int>();
            // Records the thread of each repaint, so the test can check below that every frame
            // reached the picture box on the test's own thread.
            camera.Invalidated += (sender, e) => { lock (threads) threads.Add(Thread.CurrentThread.ManagedThreadId); };
            Func<VideoCaptureDevice> device = () => Ui.Field<VideoCaptureDevice>(tester, "videoCaptureDevice");
            // A device counts as running while its worker field holds a thread.
            Func<VideoCaptureDevice, bool> running = d => Ui.Field<Thread>(d, "worker") != null;
            Button start = Ui.Find<Button>(tester, "bgBtnStart");
            start.PerformClick();
            VideoCaptureDevice first = device();
            // The second Start must stop the device that the first Start began before it creates a
            // new one.
            start.PerformClick();
            Assert.False(running(first));

            Assert.True(Ui.WaitFor(() => camera.Image != null));
            Image shown = camera.Image;
            Assert.True(Ui.WaitFor(() => camera.Image != shown));
            // Once a newer frame replaces it, the old image is disposed, and reading Width on a
            // disposed Image throws ArgumentException.
            Assert.Throws<ArgumentException>(() => shown.Width);
            lock (threads) Assert.All(threads, id => Assert.Equal(Thread.CurrentThread.ManagedThreadId, id));

            VideoCaptureDevice second = device();
            // Closing the wizard stops the device that is still running.
            tester.Close();
            Assert.False(running(second));
        }

        [Fact]
        public void Microphone_path_skips_the_webcam_to_the_microphone_page_whose_button_starts_and_stops()
        {
            // With Microphone chosen, two Nexts land on the microphone page, with no webcam page
            // in between.
            Ui.Find<RadioButton>(tester, "bgRbMicro").Checked = true;
            Next(2);

            Assert.True(Ui.Find<bgWizardPage>(tester, "bgPageMicrophone").Visible);
            Button test = Ui.Find<Button>(tester, "bgBtnTest");
            test.PerformClick();
            Assert.Equal("Stop", test.Text);
            // While the test is running, hWaveIn holds a nonzero handle, and the button text
            // switches between Stop and Start.
            Assert.NotEqual(IntPtr.Zero, Ui.Field<IntPtr>(tester, "hWaveIn"));
            test.PerformClick();
            Assert.Equal("Start", test.Text);
        }

        [Fact]
        public void Webcam_path_closes_on_reaching_the_microphone_page()
        {
            Ui.Find<RadioButton>(tester, "bgrbWebcam").Checked = true;
            // With Webcam chosen, the third Next reaches the microphone page, and the wizard
            // closes instead of showing it.
            Next(3);

            Assert.True(tester.IsDisposed);
        }
    }
}
