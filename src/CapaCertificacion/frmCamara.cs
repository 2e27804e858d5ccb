/*
 * Shows a live DirectShow camera feed and lets the user capture the front (Anverso) and back
 * (Reverso) of a document into the Imagen1 and Imagen2 thumbnails, optionally by dragging a crop
 * rectangle over the live view. On load, BuscarDispositivos finds the devices and
 * CargarDispositivos shows one button per camera and checks Camara1, whose handler runs
 * Iniciar_Dispositivo to start capture. Video_NuevoFrame then pushes each frame onto the UI thread
 * into EspacioCamara, whose Paint handler also tries to read a barcode. On closing, the thumbnails
 * are handed to Program.Variables, and the chosen camera number is saved to Camara.txt for the
 * next load.
 */
using AForge.Video;
using AForge.Video.DirectShow;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ZalveNo.Clases;
using ZXing;

namespace ZalveNo.CapaCertificacion
{
    public partial class frmCamara : Form
    {
        /// <summary>
        /// Camera list from DirectShow; Camara1, Camara2 and Camara3 map to indexes 0, 1 and 2.
        /// </summary>
        FilterInfoCollection DispositivoDeVideo;
        /// <summary>
        /// Source that is currently capturing. TerminarFuenteDeVideo sets it back to null after
        /// stopping it.
        /// </summary>
        VideoCaptureDevice FuenteDeVideo = null;
        /// <summary>
        /// Set before CargarDispositivos runs, because that call can start capture, and
        /// Iniciar_Dispositivo does nothing while this is false.
        /// </summary>
        private bool ExisteDispositivo = false;
        /// <summary>
        /// Designer width of Imagen1. Copia_Foto resets both thumbnails to this width before
        /// scaling their height.
        /// </summary>
        int WithOrigen = 0;
        /// <summary>
        /// Drawn in red on every paint of the live view, and cleared after each crop.
        /// </summary>
        List<Rectangle> rectangles = new List<Rectangle>();
        /// <summary>
        /// Corners of the drag in EspacioCamara coordinates. getRectangle normalises them.
        /// </summary>
        private Point startPos, currentPos;
        /// <summary>
        /// True only between a MouseDown that starts a drag and the matching MouseUp.
        /// </summary>
        private bool drawing;
        public frmCamara()
        {
            InitializeComponent();
            // Paint only tries barcode decoding while this label is empty, so it has to start
            // blank.
            lCodigo.Text = "";
        }

        private void frmCamara_Load(object sender, EventArgs e)
        {
            BuscarDispositivos();
            // Read before any capture, because Copia_Foto later resizes Imagen1.
            WithOrigen = Imagen1.Width;
            string Abre = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\" + "Camara.txt";
            if (File.Exists(Abre))
            {
                StreamReader Pasaje = new StreamReader(Abre);
                string renglon;
                while ((renglon = Pasaje.ReadLine()) != null)
                {
                    // Lines other than "1", "2" or "3" are ignored. If the file has several lines,
                    // the last valid one wins. A saved camera whose button is hidden falls back to
                    // Camara1.
                    switch (renglon)
                    {
                        case "1":
                            if (Camara1.Visible) Camara1.Checked = true;
                            break;
                        case "2":
                            if (Camara2.Visible) Camara2.Checked = true; else Camara1.Checked = true;
                            break;
                        case "3":
                            if (Camara3.Visible) Camara3.Checked = true; else Camara1.Checked = true;
                            break;
                    }
                }
                Pasaje.Close();
            }
        }

        // Get info about the available Video Capturing Devices
        public void CargarDispositivos(FilterInfoCollection Dispositivos)
        {
            // Makes a button visible for each camera, up to three, then checks Camara1. Checking
            // it raises Camara1_CheckedChanged, which starts device 0. With two devices, for
            // example, Camara1 and Camara2 become visible and capture starts on device 0.
            ToolStripMenuItem item = new ToolStripMenuItem();
            int count = 0;
            switch (Dispositivos.Count)
            {
                case 0:
                    Camara1.Checked = false;
                    Camara2.Checked = false;
                    Camara3.Checked = false;
                    break;
                case 1:
                    Camara1.Visible = true;
                    break;
                case 2:
                    Camara1.Visible = true;
                    Camara2.Visible = true;
                    break;
                case 3:
                    Camara1.Visible = true;
                    Camara2.Visible = true;
                    Camara3.Visible = true;
                    break;
            }
            // In this loop, only index 0 changes the selection. Indexes 1 and 2 only make buttons
            // visible, which also covers counts above three that the switch does not handle.
            for (int i = 0; i < Dispositivos.Count; i++)
            {
                switch (i)
                {
                    case 0:
                        Camara1.Checked = true;
                        break;

                    case 1:
                        Camara2.Visible = true;
                        break;

                    case 2:
                        Camara3.Visible = true;
                        break;
                }
            }
        }


        /// <summary>
        /// Detecta el dispositivo de Video, y NO el reproductor de multimedia
        /// </summary>
        public void BuscarDispositivos()
        {
            // Enumerate video devices
            DispositivoDeVideo = new FilterInfoCollection(FilterCategory.VideoInputDevice);
            // With no cameras, nothing else runs, and later calls to Iniciar_Dispositivo return
            // without starting anything.
            if (DispositivoDeVideo.Count == 0)
            {
                ExisteDispositivo = false;
            }
            else
            {
                ExisteDispositivo = true;
                CargarDispositivos(DispositivoDeVideo);
            }
        }
        /// <summary>
        /// Raised on the capture thread, so the frame is cloned and the control is only touched
        /// through BeginInvoke. Any exception drops that frame without notice.
        /// </summary>
        public void Video_NuevoFrame(object sender, NewFrameEventArgs eventArgs)
        {
            try
            {
                Bitmap img = (Bitmap)eventArgs.Frame.Clone();
                // The image is swapped on the UI thread. The previous frame is released unless a
                // side still shows it.
                BeginInvoke(new Action(() =>
                {
                    // The identity check matters because Copia_Foto assigns EspacioCamara.Image
                    // itself to a thumbnail. Disposing that object would destroy the captured
                    // picture.
                    Image anterior = EspacioCamara.Image;
                    EspacioCamara.Image = img;
                    if (anterior != null && anterior != Imagen1.Image && anterior != Imagen2.Image)
                        anterior.Dispose();
                }));
            }
            catch
            {
            }
        }

        private void frmCamara_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Passes the thumbnail controls themselves, not copies of their images, so the caller
            // can read both sides after this form closes.
            Program.Variables.WRFotoA = Imagen1;
            Program.Variables.WRFotoR = Imagen2;
        }

        /// <summary>
        /// The position is always tracked, but the view repaints only during a drag, so the
        /// rubber-band rectangle follows the pointer.
        /// </summary>
        private void EspacioCamara_MouseMove(object sender, MouseEventArgs e)
        {
            currentPos = e.Location;
            if (drawing)
                EspacioCamara.Invalidate();
        }


        private void EspacioCamara_MouseDown(object sender, MouseEventArgs e)
        {
            // A drag can start only while Activar is showing, which Ejecutar_Click sets after a
            // capture.
            if(Activar.Visible)
            {
                currentPos = startPos = e.Location;
                drawing = true;
            }
        }

        /// <summary>
        /// Draws any stored rectangles and the drag in progress, then tries to decode a barcode
        /// from the frame on screen. ZXing's Decode returns null when it finds no code. Calling
        /// ToString on that throws, and the empty catch swallows it, so frames without a code do
        /// nothing.
        /// </summary>
        private void EspacioCamara_Paint(object sender, PaintEventArgs e)
        {
            if (rectangles.Count > 0)
                e.Graphics.DrawRectangles(Pens.Red, rectangles.ToArray());

            if (drawing)
                e.Graphics.DrawRectangle(Pens.Red, getRectangle());

            try
            {
                if (lCodigo.Text == "")
                {
                    BarcodeReader reader = new BarcodeReader();
                    string result = reader.Decode((Bitmap)EspacioCamara.Image).ToString();
                    // Only a result that contains "@" counts. Anything else clears WArray.
                    if (result.IndexOf("@") < 0)
                    {
                        result = "";
                        Program.Variables.WArray = result;
                    }
                    else
                    {
                        Program.Variables.WArray = result;
                        // Once this label holds non-empty text, later paints skip decoding
                        // entirely.
                        lCodigo.Text = Ctrol_Clientes.Lectura_DNI(result);

                        if (result != "")
                        {
                            // Closes an existing frmEscaneoDoc before opening a new one. The break
                            // leaves the loop right after Close, which changes OpenForms.
                            foreach (Form frm in Application.OpenForms)
                            {
                                if (frm.GetType() == typeof(frmEscaneoDoc))
                                {
                                    frm.Close();
                                    break;
                                }
                            }
                            panel1.BackColor = Color.Green;
                            frmEscaneoDoc fcliente = new frmEscaneoDoc(lCodigo.Text);
                            fcliente.TopMost = true;
                            fcliente.Show(this);
                        }
                    }
                }
            }
            catch
            {
            }
        }

        private Rectangle getRectangle()
        {
            // Accepts a drag in any direction. For example, start (50,80) and current (20,100)
            // give X=20, Y=80, width 30 and height 20.
            return new Rectangle(Math.Min(startPos.X, currentPos.X),
                                 Math.Min(startPos.Y, currentPos.Y),
                                 Math.Abs(startPos.X - currentPos.X),
                                 Math.Abs(startPos.Y - currentPos.Y));
        }

        private void frmCamara_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Both steps share one try, so an exception while stopping the source also skips
            // saving the camera choice.
            try
            {
                if (FuenteDeVideo.IsRunning) TerminarFuenteDeVideo();
                Grabo_TXT_Camara();
            }
            catch
            {
            }
        }

        private void EspacioCamara_MouseUp(object sender, MouseEventArgs e)
        {
            if (drawing)
            {
                drawing = false;
                Rectangle marco = getRectangle();

                // A click without movement gives zero size, so it skips cropping and only repaints
                // to erase the rectangle.
                if (marco.Width > 0 && marco.Height > 0)
                {
                    // The view uses CenterImage, so the frame sits offset by half the size
                    // difference. With a 640x480 frame in a 753x485 control, the differences are
                    // -113 and -5, and a drag at (100,50) reads from frame pixel (44,48).
                    int dif_width = EspacioCamara.Image.Width - EspacioCamara.Width;
                    int dif_height = EspacioCamara.Image.Height - EspacioCamara.Height;
                    int target_width = EspacioCamara.Width;
                    int target_height = EspacioCamara.Height;
                    int new_width = marco.Width;
                    int new_height = marco.Height;

                    pictureCopia.Width = new_width;
                    pictureCopia.Height = new_height;

                    // DrawImage takes the destination first. So sourceRect is where the pixels
                    // land in srcW, and targetRect is the region read from the frame.
                    Rectangle sourceRect = new Rectangle(0, 0, new_width, new_height);
                    Bitmap srcW;
                    Graphics gc;
                    Rectangle targetRect = new Rectangle(
                            marco.X + dif_width / 2,
                            marco.Y + dif_height / 2,
                            new_width,
                            new_height
                            );
                    srcW = new Bitmap(new_width, new_height);
                    gc = Graphics.FromImage(srcW);
                    gc.DrawImage(EspacioCamara.Image, sourceRect, targetRect, GraphicsUnit.Pixel);
                    pictureCopia.Image = srcW;
                    pictureCopia.Left = (EspacioCamara.Width - pictureCopia.Width) / 2;
                    pictureCopia.Top = (EspacioCamara.Height - pictureCopia.Height) / 2;

                    rectangles.Clear();
                    // The side comes from the radio button at release time, and Ejecutar_Click has
                    // already flipped that after the last capture.
                    if (rAnverso.Checked)
                    {
                        Imagen1.Image = pictureCopia.Image;
                        check1.Checked = true;
                        check1.Visible = true;
                    }
                    else
                    {
                        Imagen2.Image = pictureCopia.Image;
                        check2.Checked = true;
                        check2.Visible = true;
                    }
                }
                EspacioCamara.Invalidate();
            }
        }

        private void Copia_Foto()
        {
            // The thumbnail keeps the live view's aspect ratio. With width 108 and a 753x485 view,
            // porcentaje is 10800/753 = 14 and the height is 485*14/100 = 67, in integer
            // arithmetic.
            int porcentaje;
            if (rAnverso.Checked)
            {
                Imagen1.Width = WithOrigen;
                porcentaje = 100 * Imagen1.Width / EspacioCamara.Width;
                Imagen1.Height = (EspacioCamara.Height * porcentaje) / 100;
                // Shares the live frame object instead of copying it. Video_NuevoFrame relies on
                // this identity to avoid disposing it.
                Imagen1.Image = EspacioCamara.Image;

                // Keeps one preview per side open from here. The break leaves the loop right after
                // Close, which changes OpenForms.
                foreach (Form frm in Application.OpenForms)
                {
                    if (frm.GetType() == typeof(frmEscaneoAnverso))
                    {
                        frm.Close();
                        break;
                    }
                }
                frmEscaneoAnverso fcliente = new frmEscaneoAnverso(Imagen1.Image);
                fcliente.TopMost = true;
                fcliente.Show(this);
                check1.Checked = true;
                check1.Visible = true;
            }
            // Only one branch runs, because rAnverso and rReverso are exclusive within panel2.
            if (rReverso.Checked)
            {
                Imagen2.Width = WithOrigen;
                porcentaje = 100 * Imagen1.Width / EspacioCamara.Width;
                Imagen2.Height = (EspacioCamara.Height * porcentaje) / 100;
                Imagen2.Image = EspacioCamara.Image;

                foreach (Form frm in Application.OpenForms)
                {
                    if (frm.GetType() == typeof(frmEscaneoReverso))
                    {
                        frm.Close();
                        break;
                    }
                }
                frmEscaneoReverso fcliente = new frmEscaneoReverso(Imagen2.Image);
                fcliente.TopMost = true;
                fcliente.Show(this);
                check2.Checked = true;
                check2.Visible = true;
            }
        }

        private void Iniciar_Dispositivo()
        {
            if (ExisteDispositivo)
            {
                // Convert.ToString gives an empty string for null, so this only checks a source
                // that already exists.
                if (Convert.ToString(FuenteDeVideo) != "")
                {
                    if (FuenteDeVideo.IsRunning) TerminarFuenteDeVideo();
                }

                // The active camera's button turns red and the others green. The index passed to
                // DispositivoDeVideo matches the button number minus one.
                if (Camara1.Checked)
                {
                    Camara1.BackColor = Color.Red;
                    Camara2.BackColor = Color.Green;
                    Camara3.BackColor = Color.Green;
                    FuenteDeVideo = new VideoCaptureDevice(DispositivoDeVideo[0].MonikerString);
                }
                else
                if (Camara2.Checked)
                {
                    Camara1.BackColor = Color.Green;
                    Camara2.BackColor = Color.Red;
                    Camara3.BackColor = Color.Green;
                    FuenteDeVideo = new VideoCaptureDevice(DispositivoDeVideo[1].MonikerString);
                }
                else
                if (Camara3.Checked)
                {
                    Camara1.BackColor = Color.Green;
                    Camara2.BackColor = Color.Green;
                    Camara3.BackColor = Color.Red;
                    FuenteDeVideo = new VideoCaptureDevice(DispositivoDeVideo[2].MonikerString);
                }

                // A new VideoCaptureDevice is created on every call, so the handler is attached
                // once per source.
                FuenteDeVideo.NewFrame += new NewFrameEventHandler(Video_NuevoFrame);
                FuenteDeVideo.Start();
                Ejecutar.Visible = true;
            }
        }

        private void Grabo_TXT_Camara()
        {
            // With a single camera there is no choice to remember, so nothing is written.
            if (!Camara2.Visible) return;
            string Abre = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\" + "Camara.txt";
            // The old file is deleted first. If no button is checked, the method returns with the
            // file removed.
            if (File.Exists(Abre)) File.Delete(Abre);
            string Texto = "";
            if (Camara1.Checked)
                Texto = "1";
            else if (Camara2.Checked)
                Texto = "2";
            else if (Camara3.Checked)
                Texto = "3";
            else
                return;
            using (StreamWriter sw = File.CreateText(Abre))
            {
                // Writes a single line that the load routine reads back with ReadLine.
                sw.WriteLine(Texto);
                sw.Close();
            }
        }

        private void Foto_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Activar sits over Ejecutar. Clicking it restarts the live view after a capture and gives
        /// the capture button back.
        /// </summary>
        private void Activar_Click(object sender, EventArgs e)
        {
            if (Camara1.Visible)
            {
                Iniciar_Dispositivo();
                Ejecutar.Visible = true;
                Activar.Visible = false;
            }
        }

        private void pictureBlanco_Click(object sender, EventArgs e)
        {
            Image bmap = pictureCopia.Image;
            // RotateFlip changes the bitmap in place. After a crop, that same object is the
            // thumbnail's image, so the thumbnail rotates too.
            bmap.RotateFlip(RotateFlipType.Rotate90FlipNone);
            pictureCopia.Image = bmap;
            pictureCopia.Left = 0;
            pictureCopia.Top = 0;

        }
        private void ControlPictureBlanco()
        {
            if (rAnverso.Checked)
                pictureBlanco.Top = Imagen1.Top;
            else
                pictureBlanco.Top = Imagen2.Top;
        }

        /// <summary>
        /// Wired to both side buttons, so it runs twice on each switch: once for the button losing
        /// its check and once for the one gaining it.
        /// </summary>
        private void rReverso_CheckedChanged(object sender, EventArgs e)
        {
            if (Camara1.Visible)
            {
                Ejecutar.Visible = true;
                Activar.Visible = false;
            }
        }

        private void check2_CheckedChanged(object sender, EventArgs e)
        {
            if (Camara1.Visible)
            {
                // Unchecking discards the reverso image and restarts live capture. Checking does
                // nothing here.
                if (!check2.Checked)
                {
                    TerminarFuenteDeVideo();
                    Imagen2.Image = null;
                    check2.Visible = false;
                    pictureBlanco.Visible = false;
                    Iniciar_Dispositivo();
                    Ejecutar.Visible = true;
                    Activar.Visible = false;
                }
            }
        }

        private void check1_CheckedChanged(object sender, EventArgs e)
        {
            if (Camara1.Visible)
            {
                // Same as check2, minus the explicit stop, since Iniciar_Dispositivo stops a
                // running source itself.
                if (!check1.Checked)
                {
                    Imagen1.Image = null;
                    check1.Visible = false;
                    pictureBlanco.Visible = false;
                    Iniciar_Dispositivo();
                    Ejecutar.Visible = true;
                    Activar.Visible = false;
                }
            }
        }

        private void Imagen1_Click(object sender, EventArgs e)
        {
            // Opens a non-modal viewer on the control itself, so it sees any later change to the
            // image.
            frmFoto VerFoto = new frmFoto(Imagen1);
            VerFoto.Show();
        }

        private void Imagen2_Click(object sender, EventArgs e)
        {
            frmFoto VerFoto = new frmFoto(Imagen2);
            VerFoto.Show();
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            // With one side missing, capture pauses while the question is shown. Yes clears the
            // shared document fields and images, then closes. No resumes the live view.
            if (Imagen1.Image == null || Imagen2.Image == null)
            {
                TerminarFuenteDeVideo();
                if (MessageBox.Show("Solo se tomó una imagen" + Environment.NewLine +
                    "Imagen de este documento existente. " + Environment.NewLine +
                    "¿Desea cancelar?", "Control de imágenes", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    Program.Variables.REjemplar = "";
                    Program.Variables.RDocumento = "";
                    Program.Variables.WArray = "";
                    Imagen1.Image = null;
                    Imagen2.Image = null;
                    Iniciar_Dispositivo();
                    Close();
                }
                else
                {
                    Iniciar_Dispositivo();
                }
            }
            else
                Close();
        }


        #region devicemanager
        public void TerminarFuenteDeVideo()
        {
            // SignalToStop asks the capture thread to end without waiting for it. The field is
            // cleared only when the source was running.
            if (FuenteDeVideo != null)
                if (FuenteDeVideo.IsRunning)
                {
                    FuenteDeVideo.SignalToStop();
                    FuenteDeVideo = null;
                }
        }
        #endregion

        private void Ejecutar_Click(object sender, EventArgs e)
        {
            try
            {
                // Captures only from a running source. If there is no source, the exception is
                // shown in a message box.
                if (FuenteDeVideo.IsRunning)
                {
                    Copia_Foto();
                    pictureCopia.Visible = true;
                    Activar.Visible = true;
                    Ejecutar.Visible = false;
                    // Flips the side so the next capture fills the other thumbnail. Flipping
                    // raises rReverso_CheckedChanged, which, while Camara1 is visible, shows
                    // Ejecutar and hides Activar again.
                    if (rAnverso.Checked)
                        rReverso.Checked = true;
                    else
                        rAnverso.Checked = true;
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void EjecutarAA_Click(object sender, EventArgs e)
        {
            try
            {
                // Differs from Ejecutar_Click only in signalling the source to stop before
                // Copia_Foto runs.
                if (FuenteDeVideo.IsRunning)
                {
                    TerminarFuenteDeVideo();
                    Copia_Foto();
                    pictureCopia.Visible = true;
                    Activar.Visible = true;
                    Ejecutar.Visible = false;
                    if (rAnverso.Checked)
                    {
                        rReverso.Checked = true;
                    }
                    else
                    {
                        rAnverso.Checked = true;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void Camara1_CheckedChanged(object sender, EventArgs e)
        {
            // Runs on both check and uncheck. Camara2 and Camara3 have no handler of their own, so
            // selecting either one reaches this method through Camara1 losing its check.
            Iniciar_Dispositivo();
        }
    }
}
