//------------------------------------------------------------------------------
// Strongly typed access to Properties/Resources.resx: the texts that Re6Cache falls back to when
// no language file is loaded, and the images the forms name (blank placeholders for missing art).
//------------------------------------------------------------------------------

namespace RUSProtocolTEST.Properties
{
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("RUSProtocolTEST.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Icon Icon
        {
            get
            {
                object obj = ResourceManager.GetObject("Icon", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }

        internal static System.Drawing.Bitmap FM
        {
            get
            {
                object obj = ResourceManager.GetObject("FM", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap NOFM
        {
            get
            {
                object obj = ResourceManager.GetObject("NOFM", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap body_noVat
        {
            get
            {
                object obj = ResourceManager.GetObject("body_noVat", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap body_noVat_QRmixed
        {
            get
            {
                object obj = ResourceManager.GetObject("body_noVat_QRmixed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap body_noVat_QRmixed_compressed
        {
            get
            {
                object obj = ResourceManager.GetObject("body_noVat_QRmixed_compressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap body_noVat_compressed
        {
            get
            {
                object obj = ResourceManager.GetObject("body_noVat_compressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap body_vat
        {
            get
            {
                object obj = ResourceManager.GetObject("body_vat", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap body_vat_QRmixed
        {
            get
            {
                object obj = ResourceManager.GetObject("body_vat_QRmixed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap body_vat_QRmixed_compressed
        {
            get
            {
                object obj = ResourceManager.GetObject("body_vat_QRmixed_compressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap body_vat_compressed
        {
            get
            {
                object obj = ResourceManager.GetObject("body_vat_compressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap footer_compress_body
        {
            get
            {
                object obj = ResourceManager.GetObject("footer_compress_body", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap footer_compressed
        {
            get
            {
                object obj = ResourceManager.GetObject("footer_compressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap footer_default
        {
            get
            {
                object obj = ResourceManager.GetObject("footer_default", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap footer_mix_qr
        {
            get
            {
                object obj = ResourceManager.GetObject("footer_mix_qr", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap header_compressed
        {
            get
            {
                object obj = ResourceManager.GetObject("header_compressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap header_default
        {
            get
            {
                object obj = ResourceManager.GetObject("header_default", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap header_shot
        {
            get
            {
                object obj = ResourceManager.GetObject("header_shot", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap header_shot_compressed
        {
            get
            {
                object obj = ResourceManager.GetObject("header_shot_compressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap qr
        {
            get
            {
                object obj = ResourceManager.GetObject("qr", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap saleLine1_CompessLine2
        {
            get
            {
                object obj = ResourceManager.GetObject("saleLine1_CompessLine2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap saleLine1_CompessLine2_compressed
        {
            get
            {
                object obj = ResourceManager.GetObject("saleLine1_CompessLine2_compressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap saleLine1_Space_CompessLine2
        {
            get
            {
                object obj = ResourceManager.GetObject("saleLine1_Space_CompessLine2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap saleLine1_Space_CompessLine2_compressed
        {
            get
            {
                object obj = ResourceManager.GetObject("saleLine1_Space_CompessLine2_compressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap saleLine1_compressed
        {
            get
            {
                object obj = ResourceManager.GetObject("saleLine1_compressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap saleLine1_default
        {
            get
            {
                object obj = ResourceManager.GetObject("saleLine1_default", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap saleLine1_short
        {
            get
            {
                object obj = ResourceManager.GetObject("saleLine1_short", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap saleLine1_shot_compressed
        {
            get
            {
                object obj = ResourceManager.GetObject("saleLine1_shot_compressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap saleLine2_CompressLine2
        {
            get
            {
                object obj = ResourceManager.GetObject("saleLine2_CompressLine2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap saleLine2_CompressLine2_compressed
        {
            get
            {
                object obj = ResourceManager.GetObject("saleLine2_CompressLine2_compressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap saleLine2_VAT
        {
            get
            {
                object obj = ResourceManager.GetObject("saleLine2_VAT", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap saleLine2_VAT_compressed
        {
            get
            {
                object obj = ResourceManager.GetObject("saleLine2_VAT_compressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap saleLine2_noVAT
        {
            get
            {
                object obj = ResourceManager.GetObject("saleLine2_noVAT", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap saleLine2_noVAT_compressed
        {
            get
            {
                object obj = ResourceManager.GetObject("saleLine2_noVAT_compressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap saleLine2_sum
        {
            get
            {
                object obj = ResourceManager.GetObject("saleLine2_sum", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap saleLine2_sum_compressed
        {
            get
            {
                object obj = ResourceManager.GetObject("saleLine2_sum_compressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap saleLine3_Dept
        {
            get
            {
                object obj = ResourceManager.GetObject("saleLine3_Dept", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap saleLine3_Dept_compressed
        {
            get
            {
                object obj = ResourceManager.GetObject("saleLine3_Dept_compressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap saleLine4_VAT
        {
            get
            {
                object obj = ResourceManager.GetObject("saleLine4_VAT", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap saleLine4_VAT_compressed
        {
            get
            {
                object obj = ResourceManager.GetObject("saleLine4_VAT_compressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap sale_empty
        {
            get
            {
                object obj = ResourceManager.GetObject("sale_empty", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
