// Stand-in for the DigitalPersona fingerprint SDK (DPFP): the reader is a device, and none is
// attached here. The enrollment control lists the ten fingers of EnrolledFingerMask and lets the
// user delete an enrolled one (OnDelete); enrolling and verifying need a reader, so OnEnroll and
// OnComplete are never raised and Verify never matches.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DPFP
{
    /// <summary>Modelo de digital serializado.</summary>
    public class Template
    {
        private byte[] _data = new byte[0];

        public int Size { get { return _data.Length; } }

        public void Serialize(ref byte[] bytes)
        {
            bytes = (byte[])_data.Clone();
        }

        public void DeSerialize(byte[] bytes)
        {
            _data = (byte[])bytes.Clone();
        }
    }

    /// <summary>Características extraídas de uma leitura (só o leitor as produz).</summary>
    public class FeatureSet { }
}

namespace DPFP.Gui
{
    public enum EventHandlerStatus { Success, Failure }
}

namespace DPFP.Verification
{
    public class Verification
    {
        public class Result
        {
            public bool Verified { get; set; }
        }

        /// <summary>Sem leitor não há características válidas: nenhuma comparação confere.</summary>
        public void Verify(FeatureSet featureSet, Template template, ref Result result)
        {
            result.Verified = false;
        }
    }
}

namespace DPFP.Gui.Verification
{
    public class VerificationControl : UserControl
    {
        public delegate void _OnComplete(object Control, FeatureSet FeatureSet, ref Gui.EventHandlerStatus EventHandlerStatus);

        public event _OnComplete OnComplete;

        public VerificationControl()
        {
            Controls.Add(new Label { Dock = DockStyle.Fill, Text = "Sem leitor", TextAlign = ContentAlignment.MiddleCenter });
        }

        public bool Active { get; set; }

        public string ReaderSerialNumber { get; set; }
    }
}

namespace DPFP.Gui.Enrollment
{
    public class EnrollmentControl : UserControl
    {
        public delegate void _OnEnroll(object Control, int FingerMask, Template Template, ref Gui.EventHandlerStatus EventHandlerStatus);
        public delegate void _OnDelete(object Control, int FingerMask, ref Gui.EventHandlerStatus EventHandlerStatus);

        public event _OnEnroll OnEnroll;
        public event _OnDelete OnDelete;

        private static readonly string[] Dedos =
        {
            "Mínimo esquerdo", "Anular esquerdo", "Médio esquerdo", "Indicador esquerdo", "Polegar esquerdo",
            "Polegar direito", "Indicador direito", "Médio direito", "Anular direito", "Mínimo direito"
        };

        private readonly CheckBox[] _dedos;
        private int _mask;

        public EnrollmentControl()
        {
            var painel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            painel.Controls.Add(new Label { AutoSize = true, Text = "Nenhum leitor de impressão digital conectado." });
            _dedos = Dedos.Select((nome, i) => new CheckBox { Text = nome, AutoSize = true, AutoCheck = false, Tag = 1 << i }).ToArray();
            foreach (CheckBox dedo in _dedos)
            {
                dedo.Click += Dedo_Click;
                painel.Controls.Add(dedo);
            }
            Controls.Add(painel);
        }

        public int EnrolledFingerMask
        {
            get { return _mask; }
            set
            {
                _mask = value;
                foreach (CheckBox dedo in _dedos) dedo.Checked = (_mask & (int)dedo.Tag) != 0;
            }
        }

        public int MaxEnrollFingerCount { get; set; } = 10;

        public string ReaderSerialNumber { get; set; }

        private void Dedo_Click(object sender, EventArgs e)
        {
            int bit = (int)((CheckBox)sender).Tag;
            if ((_mask & bit) == 0)
            {
                MessageBox.Show("Conecte um leitor de impressão digital para cadastrar este dedo.", "Impressão digital");
                return;
            }
            if (MessageBox.Show("Excluir a impressão digital de " + ((CheckBox)sender).Text + "?", "Impressão digital", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            // Os eventos numeram os dedos de 1 (polegar direito) a 10 (mínimo esquerdo); a máscara
            // vai do mínimo esquerdo (0x1) ao mínimo direito (0x200).
            int i = (int)Math.Log(bit, 2);
            var status = Gui.EventHandlerStatus.Success;
            OnDelete?.Invoke(this, i <= 4 ? 10 - i : i - 4, ref status);
            if (status == Gui.EventHandlerStatus.Success)
                EnrolledFingerMask = _mask & ~bit;
        }
    }
}
