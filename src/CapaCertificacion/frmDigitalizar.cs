/*
 * Shows a live camera feed in EspacioCamara, lets the user choose among up to three capture
 * devices, captures stills into Imagen1 and tries to read a barcode from the displayed frame. At
 * load, BuscarDispositivos lists DirectShow video inputs and CargarDispositivos reveals one radio
 * button per device. Checking a button reaches Iniciar_Dispositivo through Camara1_CheckedChanged,
 * and that method starts a VideoCaptureDevice whose frames are marshalled to the UI thread. Each
 * repaint tries to decode the frame while lCodigo is empty. The chosen camera number is kept in
 * Digital.txt in the user's documents folder, read at load and rewritten at close.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using AForge.Video;
using AForge.Video.DirectShow;
using ZXing;

using ZalveNo.Clases;

namespace ZalveNo.CapaCertificacion
{
    public partial class frmDigitalizar : Form
    {
        /// <summary>
        /// Devices found by BuscarDispositivos; indexes 0, 1 and 2 correspond to Camara1, Camara2
        /// and Camara3.
        /// </summary>
        FilterInfoCollection DispositivoDeVideo;
        /// <summary>
        /// Active capture source; null until a camera is started, and set back to null by
        /// TerminarFuenteDeVideo.
        /// </summary>
        VideoCaptureDevice FuenteDeVideo = null;
        /// <summary>
        /// Iniciar_Dispositivo does nothing while this is false.
        /// </summary>
        bool ExisteDispositivo=false;
        /// <summary>
        /// Designer width of Imagen1, recorded at load so Copia_Foto can restore it before
        /// rescaling the height.
        /// </summary>
        int WithOrigen=0;

        /// <summary>
        /// Selection state: getRectangle spans startPos to currentPos, and rectangles holds
        /// finished boxes that Paint draws in red.
        /// </summary>
        private Point startPos, currentPos;
        private bool drawing;
        private List<Rectangle> rectangles = new List<Rectangle>();

        public frmDigitalizar()
        {
            InitializeComponent();
            // Barcode decoding in EspacioCamara_Paint runs only while this label is empty.
            lCodigo.Text = "";
        }

        private void frmCamara_Load(object sender, EventArgs e)
        {
            // Devices are enumerated first so the radio buttons are visible before the saved
            // choice is applied below.
            BuscarDispositivos();
            WithOrigen = Imagen1.Width;

            // Each line "2" or "3" selects that camera if its button is visible, otherwise
            // Camara1; other lines are ignored and the last matching line wins.
            string wfichero = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\Digital.txt";
            if (System.IO.File.Exists(wfichero))
            {
                System.IO.StreamReader Lee = new System.IO.StreamReader(wfichero);
                string line;
                while ((line = Lee.ReadLine()) != null)
                {
                    switch (line)
                    {
                        case "1": if (Camara1.Visible) { Camara1.Checked = true; } break;
                        case "2": if (Camara2.Visible) { Camara2.Checked = true; } else { Camara1.Checked = true; } break;
                        case "3": if (Camara3.Visible) { Camara3.Checked = true; } else { Camara1.Checked = true; } break;
                    }
                }
                Lee.Close();
            }
        }
        /// <summary>
        /// Shows one button per device, up to three, then checks Camara1, which starts the first
        /// camera through Camara1_CheckedChanged. For example, 2 devices make Camara1 and Camara2
        /// visible and check Camara1.
        /// </summary>
        public void CargarDispositivos(FilterInfoCollection Dispositivos)
        {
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
            // More than three devices match no case in the switch above, but this loop still
            // reveals Camara2 and Camara3.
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
        public void BuscarDispositivos()
        {
            DispositivoDeVideo = new FilterInfoCollection(FilterCategory.VideoInputDevice);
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
        /// Runs on the capture thread. The frame is cloned and handed to the UI thread with
        /// BeginInvoke, where it replaces the shown image and the previous bitmap is disposed. Any
        /// exception drops the frame silently.
        /// </summary>
        public void Video_NuevoFrame(object sender, NewFrameEventArgs eventArgs)
        {
            try
            {
                Bitmap imagen = (Bitmap)eventArgs.Frame.Clone();
                EspacioCamara.BeginInvoke(new Action(() =>
                {
                    Image anterior = EspacioCamara.Image;
                    EspacioCamara.Image = imagen;
                    if (anterior != null)
                        anterior.Dispose();
                }));
            }
            catch (Exception)
            { }
        }
        private void frmCamara_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        private void EspacioCamara_MouseMove(object sender, MouseEventArgs e)
        {
            // The position is tracked on every move, but a repaint is requested only while a
            // selection is being drawn.
            currentPos = e.Location;
            if (drawing)
                EspacioCamara.Invalidate();
        }
        /// <summary>
        /// Assigning each new frame to Image repaints the control, so this handler doubles as the
        /// barcode scan loop.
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
                    BarcodeReader codebar = new BarcodeReader();
                    // ZXing's Decode returns null when it finds no code, so ToString throws and
                    // the empty catch skips this frame.
                    string str = codebar.Decode((Bitmap)EspacioCamara.Image).ToString();
                    // Only decoded text containing "@" is accepted; anything else clears
                    // Program.Variables.WArray.
                    if (str.IndexOf("@") < 0)
                    {
                        str = "";
                        Program.Variables.WArray = str;
                    }
                    else
                    {
                        Program.Variables.WArray = str;

                                // Once Lectura_DNI returns non-empty text, later repaints stop
                                // decoding.
                                lCodigo.Text = Ctrol_Clientes.Lectura_DNI(str);
                                if (str != "")
                                {
                                    // Any open frmEscaneoDoc is closed first, so only one stays on
                                    // screen; the new one is owned by this form.
                                    foreach (Form f in System.Windows.Forms.Application.OpenForms)
                                    {
                                        if (f.GetType() == typeof(frmEscaneoDoc))
                                        {
                                            f.Close();
                                            break;
                                        }
                                    }
                                    panel1.BackColor = Color.Green;
                                    frmEscaneoDoc fm = new frmEscaneoDoc(lCodigo.Text);
                                    fm.TopMost = true;
                                    fm.Show(this);
                                }
                    }
                }
            }
            catch
            { }

        }
        /// <summary>
        /// Normalises the drag so it always has a positive size: start (50,40) and current (20,60)
        /// give Rectangle(20,40,30,20).
        /// </summary>
        private Rectangle getRectangle()
        {
            return new Rectangle(Math.Min(startPos.X, currentPos.X),
              Math.Min(startPos.Y, currentPos.Y),
              Math.Abs(startPos.X - currentPos.X),
              Math.Abs(startPos.Y - currentPos.Y));
        }
        private void frmCamara_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // With FuenteDeVideo null this check throws, and the catch also skips
                // Grabo_TXT_Camara.
                if (FuenteDeVideo.IsRunning)
                    TerminarFuenteDeVideo();

                Grabo_TXT_Camara();
            }
            catch (Exception)
            { }
        }

        private void EspacioCamara_MouseUp(object sender, MouseEventArgs e)
        {
            if (drawing)
            {
                drawing = false;
                Rectangle realRectangle = getRectangle();
                if (realRectangle.Width > 0 && realRectangle.Height > 0)
                {
                    // With CenterImage the frame is centred, so control coordinates map to image
                    // pixels by adding half the size difference. For a 640x480 frame in a 753x485
                    // box, wscreen is -113 and X=100 maps to 100 + (-56) = 44.
                    int wscreen = EspacioCamara.Image.Width - EspacioCamara.Width;
                    int hscreen = EspacioCamara.Image.Height - EspacioCamara.Height;
                    int wpicture = EspacioCamara.Width;
                    int hpicture = EspacioCamara.Height;

                    int wcop = realRectangle.Width;
                    int hcop = realRectangle.Height;

                    pictureCopia.Width = wcop;
                    pictureCopia.Height = hcop;

                    Rectangle cropArea = new Rectangle(0, 0, wcop, hcop);
                    Bitmap bmp;
                    Graphics gph;
                    Rectangle CroppedImage = new Rectangle(realRectangle.X + (wscreen) / 2, realRectangle.Y + (hscreen) / 2, wcop, hcop);
                    bmp = new Bitmap(wpicture, wpicture);
                    gph = Graphics.FromImage(bmp);

                    // Copies the selected pixels into the top-left corner of the new bitmap.
                    gph.DrawImage(EspacioCamara.Image, cropArea, CroppedImage, GraphicsUnit.Pixel);

                    pictureCopia.Image = bmp;
                    pictureCopia.Left = (EspacioCamara.Width - pictureCopia.Width) / 2;
                    pictureCopia.Top = (EspacioCamara.Height - pictureCopia.Height) / 2;
                    // Finished boxes are cleared, and the crop becomes the front image.
                    rectangles.Clear();
                    Imagen1.Image = pictureCopia.Image;

                    check1.Checked = true;
                    check1.Visible = true;
                }
                EspacioCamara.Invalidate();
            }
        }
        private void Copia_Foto()
        {
            // Scales the height by the camera control's aspect ratio as a whole percentage. With
            // width 108 and a 753x485 control, per = 10800/753 = 14 and height = 485*14/100 = 67.
            Imagen1.Width = WithOrigen;
            int per = (100 * Imagen1.Width) / EspacioCamara.Width;
            Imagen1.Height = (EspacioCamara.Height * per) / 100;
            // Cloned because Video_NuevoFrame disposes the displayed frame when the next one
            // arrives.
            Imagen1.Image = EspacioCamara.Image == null ? null : (Image)EspacioCamara.Image.Clone();

            // Closes an existing frmEscaneoAnverso, then opens a new one with the captured image.
            foreach (Form f in System.Windows.Forms.Application.OpenForms)
            {
                if (f.GetType() == typeof(frmEscaneoAnverso))
                {
                    f.Close();
                    break;
                }
            }
            frmEscaneoAnverso DO = new frmEscaneoAnverso(Imagen1.Image);
            DO.TopMost = true; DO.Show(this);

            check1.Checked = true;
            check1.Visible = true;
        }
        private void Iniciar_Dispositivo()
        {
            if (ExisteDispositivo)
            {
                // Convert.ToString of a null source returns "", so stopping is attempted only when
                // a source exists.
                if (Convert.ToString(FuenteDeVideo) != "")
                {
                    if (FuenteDeVideo.IsRunning)
                        TerminarFuenteDeVideo();
                }
                // The selected camera's button turns red and the others green; the device index
                // follows the button.
                if (Camara1.Checked)
                {
                    Camara1.BackColor = Color.Red;
                    Camara2.BackColor = Color.Green;
                    Camara3.BackColor = Color.Green;
                    FuenteDeVideo = new VideoCaptureDevice(DispositivoDeVideo[0].MonikerString);
                }
                else if(Camara2.Checked)
                {
                    Camara1.BackColor = Color.Green;
                    Camara2.BackColor = Color.Red;
                    Camara3.BackColor = Color.Green;
                    FuenteDeVideo = new VideoCaptureDevice(DispositivoDeVideo[1].MonikerString);
                }
                else if(Camara3.Checked)
                {
                    Camara1.BackColor = Color.Green;
                    Camara2.BackColor = Color.Green;
                    Camara3.BackColor = Color.Red;
                    FuenteDeVideo = new VideoCaptureDevice(DispositivoDeVideo[2].MonikerString);
                }
                FuenteDeVideo.NewFrame += new NewFrameEventHandler(Video_NuevoFrame);
                FuenteDeVideo.Start();
                Ejecutar.Visible = true;
            }
        }
        private void Grabo_TXT_Camara()
        {
            // Saving only happens when at least two cameras exist. The old file is deleted first,
            // so having no selection leaves no file.
            if (!Camara2.Visible) { return; }
            string wfichero = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\Digital.txt";
            if (System.IO.File.Exists(wfichero)) { System.IO.File.Delete(wfichero); }
            string wcamara = "";
            if (Camara1.Checked) { wcamara = "1"; } else if (Camara2.Checked) { wcamara = "2"; } else if (Camara3.Checked) { wcamara = "3"; } else { return; }
            using (StreamWriter sw = System.IO.File.CreateText(wfichero))
            {
                sw.WriteLine(wcamara);
                sw.Close();
            }
        }

        private void pictureBlanco_Click(object sender, EventArgs e)
        {
            Image wimage = pictureCopia.Image;
            // Rotates the bitmap itself 90 degrees clockwise, then resets the box position.
            wimage.RotateFlip(RotateFlipType.Rotate90FlipNone);
            pictureCopia.Image = wimage;
            pictureCopia.Left = 0;
            pictureCopia.Top = 0;
        }
        private void ControlPictureBlanco()
        {
            pictureBlanco.Top = Imagen1.Top;
        }
        private void Imagen1_Click(object sender, EventArgs e)
        {
            // frmFoto receives the PictureBox control itself, not a copy of its image.
            frmFoto fm = new frmFoto(Imagen1);
            fm.Show();
        }
        private void Imagen2_Click(object sender, EventArgs e)
        {
            frmFoto fm = new frmFoto(Imagen2);
            fm.Show();
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            // Publishes both PictureBox controls to Program.Variables before closing; Cancelar
            // closes without doing this.
            Program.Variables.WRFotoA = Imagen1;
            Program.Variables.WRFotoR = Imagen2;

            this.Close();
        }
        /// <summary>
        /// SignalToStop asks the device to stop without waiting for it. A source that is not
        /// running is left as it is.
        /// </summary>
        public void TerminarFuenteDeVideo()
        {
            if (FuenteDeVideo != null)
                if (FuenteDeVideo.IsRunning)
                {
                    FuenteDeVideo.SignalToStop();
                    FuenteDeVideo = null;
                }
        }
        private void Ejecutar_Click(object sender, EventArgs e)
        {
            try
            {
                // A null FuenteDeVideo throws here, and the message box shows the exception text.
                if (FuenteDeVideo.IsRunning)
                {
                    Copia_Foto();
                    pictureCopia.Visible = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Selecting another button in the same group unchecks Camara1, so this handler also runs
        /// for Camara2 and Camara3.
        /// </summary>
        private void Camara1_CheckedChanged(object sender, EventArgs e)
        {
            Iniciar_Dispositivo();
        }

        private void Cancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
