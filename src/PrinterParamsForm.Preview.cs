/*
 * Builds a receipt preview image for the printer-parameters form from the state of the option
 * check boxes. The click handler first copies ten check boxes into boolean members of the form. It
 * then uses those flags to pick one bitmap for each of eight receipt parts: header, four sale
 * lines, body, fiscal mark and footer. There are three top-level paths, and they differ in where
 * the bitmaps come from. When the model text contains "302" and the paper-width label contains
 * "60", each part is requested from makeBitmap; otherwise each part is copied from a compiled
 * resource. Inside a path, later assignments override earlier ones, so the order of the if blocks
 * decides which option wins, and the eight parts are finally passed to MakePreview for display.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Custom.Fiscal.RUSProtocolAPI;
using Custom.Fiscal.RUSProtocolTEST.Multilang;


namespace Custom.Fiscal.RUSProtocolTEST
{
    public partial class PrinterParamsForm : BaseForm
    {
        /// <summary>
        /// Handles the preview button click and ignores both of its arguments. Everything it uses
        /// comes from PrinterModel, labelPaperWidth.Text and the option check boxes. Each path
        /// assigns all eight image members before it calls MakePreview, so no image left from an
        /// earlier click reaches the preview. The option flags are written to members rather than
        /// locals, so after the handler returns they still hold this click's choices.
        /// </summary>
        private void buttonPreviewCheck_Click(object sender, EventArgs e)
        {
            // Regex.IsMatch with the pattern "302" succeeds when those three characters appear
            // anywhere in PrinterModel, not only when the whole text equals them. A model text
            // such as "A3025" therefore also takes this branch. A model without "302" skips to the
            // final else, which builds the preview from compiled resources whatever the paper
            // width is.
            if (Regex.IsMatch(PrinterModel, "302") == true)
            {
                // This is also an unanchored substring match, so label text such as "160" or "600"
                // matches too. Only this combination, a model containing "302" and a label
                // containing "60", goes through makeBitmap. The else branch for the same model
                // uses the compiled resources, the same way the models without "302" do.
                if (Regex.IsMatch(labelPaperWidth.Text, "60"))
                {
                    #region ImageGalary

                    // Each check box maps to one boolean member through an if/else pair, and this
                    // one sets alwaysPrintVat from checkBoxBit25. All ten members are rewritten on
                    // every click. A box the user has cleared therefore sets its flag back to
                    // false instead of leaving a true from the previous preview.
                    if (checkBoxBit25.Checked)
                    {
                        alwaysPrintVat = true;
                    }
                    else
                    {
                        alwaysPrintVat = false;
                    }

                    // noFiscLogo is read only once, just below, to choose between the two
                    // fiscal-mark images. Nothing else in the preview depends on it.
                    if (checkBoxBit2.Checked)
                    {
                        noFiscLogo = true;
                    }
                    else
                    {
                        noFiscLogo = false;
                    }

                    // QRCodeMixed affects the header when compressEndTicket is also set. It also
                    // controls the footer and body choice in every sale-line layout, where four of
                    // the five cases require it.
                    if (checkBoxBit3.Checked)
                    {
                        QRCodeMixed = true;
                    }
                    else
                    {
                        QRCodeMixed = false;
                    }

                    // On its own, compressEndTicket changes only the header. In the footer/body
                    // chains it matters only together with QRCodeMixed, or it stops the last case,
                    // which requires it to be false.
                    if (checkBoxBit21.Checked)
                    {
                        compressEndTicket = true;
                    }
                    else
                    {
                        compressEndTicket = false;
                    }

                    // compactSaleLine1 is tested before compactSaleLine2 in an if/else-if chain.
                    // When both boxes are checked, the line-1 layout is used and compactSaleLine2
                    // has no effect on the preview.
                    if (checkBoxBit4.Checked)
                    {
                        compactSaleLine1 = true;
                    }
                    else
                    {
                        compactSaleLine1 = false;
                    }

                    // compactSaleLine2 selects the line-2 layout only when compactSaleLine1 is
                    // false. If neither flag is set, the full four-line layout is used.
                    if (checkBoxBit19.Checked)
                    {
                        compactSaleLine2 = true;
                    }
                    else
                    {
                        compactSaleLine2 = false;
                    }

                    // In each layout the compressBodyAll block comes after the
                    // compressBodyExSaleLine block. When both boxes are checked, the sale-line
                    // images assigned by compressBodyAll are the ones that reach the preview.
                    if (checkBoxBit17.Checked)
                    {
                        compressBodyAll = true;
                    }
                    else
                    {
                        compressBodyAll = false;
                    }

                    if (checkBoxBit18.Checked)
                    {
                        compressBodyExSaleLine = true;
                    }
                    else
                    {
                        compressBodyExSaleLine = false;
                    }

                    // compressEndTicketExQR is used only in the footer/body chains. There it
                    // separates the compressed-body cases from the plain ones.
                    if (checkBoxBit20.Checked)
                    {
                        compressEndTicketExQR = true;
                    }
                    else
                    {
                        compressEndTicketExQR = false;
                    }

                    if (checkBoxBit16.Checked)
                    {
                        compressHeaderEnd = true;
                    }
                    else
                    {
                        compressHeaderEnd = false;
                    }

                    // Every makeBitmap call in this path passes 60 as its second argument, the
                    // same text the width label was matched against above. Only the first argument
                    // differs from call to call.
                    if (noFiscLogo)
                    {
                        fiscImg = makeBitmap("noFiscalLogo", 60);
                    }
                    else
                    {
                        fiscImg = makeBitmap("FiscalLogo", 60);
                    }

                    // The header is chosen in three ordered steps. compressHeaderEnd picks the
                    // compressed or the standard header, compressEndTicket replaces that choice,
                    // and compressEndTicket with QRCodeMixed replaces it again. Example:
                    // compressHeaderEnd and compressEndTicket set, QRCodeMixed clear, ends on
                    // headerShort. Setting QRCodeMixed as well ends on headerShortCompressed, and
                    // compressHeaderEnd no longer shows in the header.
                    if (compressHeaderEnd)
                    {
                        headerImg = makeBitmap("headerCompressed", 60);
                    }
                    else
                    {
                        headerImg = makeBitmap("headerStandard", 60);
                    }

                    // This assignment does not look at compressHeaderEnd. Once compressEndTicket
                    // is set, the compressed and standard headers chosen above are both discarded.
                    if (compressEndTicket)
                    {
                        headerImg =makeBitmap("headerShort", 60);
                    }

                    // This condition holds exactly when compressEndTicket and QRCodeMixed are both
                    // set. Because it comes last, it wins over both earlier header choices.
                    if (compressEndTicket && QRCodeMixed && compressEndTicket)
                    {
                        headerImg = makeBitmap("headerShortCompressed", 60);
                    }

                    // The sale-line layout is one of three: compactSaleLine1, else
                    // compactSaleLine2, else the full four-line layout. Each layout is split by
                    // alwaysPrintVat into a VAT variant and a no-VAT variant. That gives six
                    // blocks with the same shape: defaults first, then three sale-line overrides,
                    // then a footer/body chain.
                    if (compactSaleLine1)
                    {
                        if (alwaysPrintVat)
                        {
                            #region Only Line1 Compress

                            saleLine1Img = makeBitmap("saleLine1Default", 60);
                            saleLine2Img = makeBitmap("saleLine2Vat", 60);
                            saleLine3Img = makeBitmap("blank", 60);
                            saleLine4Img = makeBitmap("blank", 60);
                            footerImg = makeBitmap("footerStandard", 60);
                            bodyImg = makeBitmap("bodyVAT", 60);
                            if (compressHeaderEnd)
                            {
                                saleLine1Img = makeBitmap("saleLine1Short", 60);
                            }

                            if (compressBodyExSaleLine)
                            {
                                saleLine1Img = makeBitmap("saleLine1Default", 60);
                                saleLine2Img = makeBitmap("saleLine2VatCompressed", 60);
                                if (compressHeaderEnd)
                                {
                                    saleLine1Img = makeBitmap("saleLine1Short", 60);
                                }
                            }

                            if (compressBodyAll)
                            {
                                saleLine1Img = makeBitmap("saleLine1Compressed", 60);
                                saleLine2Img = makeBitmap("saleLine2VatCompressed", 60);
                                if (compressHeaderEnd)
                                {
                                    saleLine1Img = makeBitmap("saleLine1ShortCompressed", 60);
                                }
                            }

                            // The five cases cover all four combinations of compressEndTicket and
                            // compressEndTicketExQR when QRCodeMixed is set, and one combination
                            // when it is not. When none matches, footerStandard and bodyVAT stay
                            // from the start of the block. Example: only compressEndTicket checked
                            // changes the header to headerShort, but the footer stays standard.
                            if (QRCodeMixed && !compressEndTicket && !compressEndTicketExQR)
                            {
                                bodyImg = makeBitmap("bodyVATQRMixed", 60);
                                footerImg = makeBitmap("footerQRMixed", 60);
                            }
                            else if (QRCodeMixed && compressEndTicket && !compressEndTicketExQR)
                            {
                                // compressEndTicket together with QRCodeMixed switches to
                                // footerCompressed. The body stays the same QR-mixed image as in
                                // the first case.
                                footerImg = makeBitmap("footerCompressed", 60);
                                bodyImg = makeBitmap("bodyVATQRMixed", 60);
                            }
                            else if (QRCodeMixed && compressEndTicket && compressEndTicketExQR)
                            {
                                // With all three of QRCodeMixed, compressEndTicket and
                                // compressEndTicketExQR set, both the footer and the QR-mixed body
                                // take their compressed forms.
                                footerImg = makeBitmap("footerCompressed", 60);
                                bodyImg = makeBitmap("bodyVATQRMixedCompressed", 60);
                            }
                            else if (QRCodeMixed && !compressEndTicket && compressEndTicketExQR)
                            {
                                // compressEndTicketExQR with QRCodeMixed but without
                                // compressEndTicket keeps footerQRMixed and uses
                                // bodyVATQRMixedCompressed. The line-2 layout and the full VAT
                                // layout use bodyVATCompressed for this same case.
                                footerImg = makeBitmap("footerQRMixed", 60);
                                bodyImg = makeBitmap("bodyVATQRMixedCompressed", 60);
                            }
                            else if (!QRCodeMixed && compressEndTicketExQR && !compressEndTicket)
                            {
                                // This is the only case without QRCodeMixed: compressEndTicketExQR
                                // alone gives footerCompressBody and bodyVATCompressed. If
                                // compressEndTicket is added, this test fails too, and
                                // footerStandard with bodyVAT remain.
                                footerImg = makeBitmap("footerCompressBody", 60);
                                bodyImg = makeBitmap("bodyVATCompressed", 60);
                            }

                            #endregion
                        }
                        else
                        {
                            #region Only Line1 Compress NoVAT

                            saleLine1Img = makeBitmap("saleLine1Default", 60);
                            saleLine2Img = makeBitmap("saleLine2NoVAT", 60);
                            saleLine3Img = makeBitmap("blank", 60);
                            saleLine4Img = makeBitmap("blank", 60);
                            footerImg = makeBitmap("footerStandard", 60);
                            bodyImg = makeBitmap("bodyNoVAT", 60);
                            if (compressHeaderEnd)
                            {
                                saleLine1Img = makeBitmap("saleLine1Short", 60);
                            }

                            // The override order is the same as in the VAT block. Example:
                            // compressHeaderEnd with compressBodyExSaleLine ends with
                            // saleLine1Short and saleLine2NoVATCompressed.
                            if (compressBodyExSaleLine)
                            {
                                saleLine1Img = makeBitmap("saleLine1Default", 60);
                                saleLine2Img = makeBitmap("saleLine2NoVATCompressed", 60);
                                if (compressHeaderEnd)
                                {
                                    saleLine1Img = makeBitmap("saleLine1Short", 60);
                                }
                            }

                            if (compressBodyAll)
                            {
                                saleLine1Img = makeBitmap("saleLine1Compressed", 60);
                                saleLine2Img = makeBitmap("saleLine2NoVATCompressed", 60);
                                if (compressHeaderEnd)
                                {
                                    saleLine1Img = makeBitmap("saleLine1ShortCompressed", 60);
                                }
                            }

                            // This chain has the same five conditions as the VAT chain, using the
                            // NoVAT bodies. Example: QRCodeMixed alone gives bodyNoVATQRMixed with
                            // footerQRMixed, and the header stays headerStandard unless
                            // compressHeaderEnd is set.
                            if (QRCodeMixed && !compressEndTicket && !compressEndTicketExQR)
                            {
                                bodyImg = makeBitmap("bodyNoVATQRMixed", 60);
                                footerImg = makeBitmap("footerQRMixed", 60);
                            }
                            else if (QRCodeMixed && compressEndTicket && !compressEndTicketExQR)
                            {
                                footerImg = makeBitmap("footerCompressed", 60);
                                bodyImg = makeBitmap("bodyNoVATQRMixed", 60);
                            }
                            else if (QRCodeMixed && compressEndTicket && compressEndTicketExQR)
                            {
                                footerImg = makeBitmap("footerCompressed", 60);
                                bodyImg = makeBitmap("bodyNoVATQRMixedCompressed", 60);
                            }
                            else if (QRCodeMixed && !compressEndTicket && compressEndTicketExQR)
                            {
                                // As in the line-1 VAT block, compressEndTicketExQR without
                                // compressEndTicket keeps the QR-mixed form of the body here and
                                // only compresses it.
                                footerImg = makeBitmap("footerQRMixed", 60);
                                bodyImg = makeBitmap("bodyNoVATQRMixedCompressed", 60);
                            }
                            else if (!QRCodeMixed && compressEndTicketExQR && !compressEndTicket)
                            {
                                footerImg = makeBitmap("footerCompressBody", 60);
                                bodyImg = makeBitmap("bodyNoVATCompressed", 60);
                            }

                            #endregion
                        }
                    }
                    else if (compactSaleLine2)
                    {
                        if (alwaysPrintVat)
                        {
                            #region Only Line2 CompressVAT

                            saleLine1Img = makeBitmap("saleLine1SpaceCompressLine2", 60);
                            saleLine2Img = makeBitmap("saleLine2CompressLine2", 60);
                            saleLine3Img = makeBitmap("blank", 60);
                            saleLine4Img = makeBitmap("blank", 60);
                            footerImg = makeBitmap("footerStandard", 60);
                            bodyImg = makeBitmap("bodyVAT", 60);
                            if (compressHeaderEnd)
                            {
                                saleLine1Img = makeBitmap("saleLine1CompressLine2", 60);
                            }

                            if (compressBodyExSaleLine)
                            {
                                saleLine1Img = makeBitmap("saleLine1SpaceCompressLine2", 60);
                                saleLine2Img = makeBitmap("saleLine2CompressLine2Compressed", 60);
                                if (compressHeaderEnd)
                                {
                                    saleLine1Img = makeBitmap("saleLine1CompressLine2", 60);
                                }
                            }

                            // compressBodyAll takes the compressed forms of both lines. With
                            // compressHeaderEnd it uses saleLine1CompressLine2Compressed. Example:
                            // compressBodyAll alone gives saleLine1SpaceCompressLine2Compressed
                            // and saleLine2CompressLine2Compressed.
                            if (compressBodyAll)
                            {
                                saleLine1Img = makeBitmap("saleLine1SpaceCompressLine2Compressed", 60);
                                saleLine2Img = makeBitmap("saleLine2CompressLine2Compressed", 60);
                                if (compressHeaderEnd)
                                {
                                    saleLine1Img = makeBitmap("saleLine1CompressLine2Compressed", 60);
                                }
                            }

                            // Only the order of the footer and body assignments differs from the
                            // line-1 chain. The selected images are the same except in the
                            // compressEndTicketExQR-without-compressEndTicket case below.
                            if (QRCodeMixed && !compressEndTicket && !compressEndTicketExQR)
                            {
                                footerImg = makeBitmap("footerQRMixed", 60);
                                bodyImg = makeBitmap("bodyVATQRMixed", 60);
                            }
                            else if (QRCodeMixed && compressEndTicket && !compressEndTicketExQR)
                            {
                                footerImg = makeBitmap("footerCompressed", 60);
                                bodyImg = makeBitmap("bodyVATQRMixed", 60);
                            }
                            else if (QRCodeMixed && compressEndTicket && compressEndTicketExQR)
                            {
                                footerImg = makeBitmap("footerCompressed", 60);
                                bodyImg = makeBitmap("bodyVATQRMixedCompressed", 60);
                            }
                            else if (QRCodeMixed && !compressEndTicket && compressEndTicketExQR)
                            {
                                // For QRCodeMixed with compressEndTicketExQR but without
                                // compressEndTicket, this layout uses bodyVATCompressed. The
                                // line-1 layout uses bodyVATQRMixedCompressed in the same case, so
                                // the preview differs between the two layouts.
                                footerImg = makeBitmap("footerQRMixed", 60);
                                bodyImg = makeBitmap("bodyVATCompressed", 60);
                            }
                            else if (!QRCodeMixed && compressEndTicketExQR && !compressEndTicket)
                            {
                                footerImg = makeBitmap("footerCompressBody", 60);
                                bodyImg = makeBitmap("bodyVATCompressed", 60);
                            }

                            #endregion
                        }
                        else
                        {
                            #region Only Line2 CompressNoVAT

                            saleLine1Img = makeBitmap("saleLine1SpaceCompressLine2", 60);
                            saleLine2Img = makeBitmap("blank", 60);
                            saleLine3Img = makeBitmap("blank", 60);
                            saleLine4Img = makeBitmap("blank", 60);
                            footerImg = makeBitmap("footerStandard", 60);
                            bodyImg = makeBitmap("bodyNoVAT", 60);
                            if (compressHeaderEnd)
                            {
                                saleLine1Img = makeBitmap("saleLine1CompressLine2", 60);
                            }

                            if (compressBodyExSaleLine)
                            {
                                saleLine1Img = makeBitmap("saleLine1SpaceCompressLine2", 60);
                                saleLine2Img = makeBitmap("blank", 60);
                                if (compressHeaderEnd)
                                {
                                    saleLine1Img = makeBitmap("saleLine1CompressLine2", 60);
                                }
                            }

                            if (compressBodyAll)
                            {
                                saleLine1Img = makeBitmap("saleLine1SpaceCompressLine2Compressed", 60);
                                saleLine2Img = makeBitmap("blank", 60);
                                if (compressHeaderEnd)
                                {
                                    saleLine1Img = makeBitmap("saleLine1CompressLine2Compressed", 60);
                                }
                            }

                            if (QRCodeMixed && !compressEndTicket && !compressEndTicketExQR)
                            {
                                footerImg = makeBitmap("footerQRMixed", 60);
                                bodyImg = makeBitmap("bodyNoVATQRMixed", 60);
                            }
                            else if (QRCodeMixed && compressEndTicket && !compressEndTicketExQR)
                            {
                                footerImg = makeBitmap("footerCompressed", 60);
                                bodyImg = makeBitmap("bodyNoVATQRMixed", 60);
                            }
                            else if (QRCodeMixed && compressEndTicket && compressEndTicketExQR)
                            {
                                footerImg = makeBitmap("footerCompressed", 60);
                                bodyImg = makeBitmap("bodyNoVATQRMixedCompressed", 60);
                            }
                            else if (QRCodeMixed && !compressEndTicket && compressEndTicketExQR)
                            {
                                // As in the line-2 VAT block, this case drops the QR-mixed body
                                // and uses bodyNoVATCompressed.
                                footerImg = makeBitmap("footerQRMixed", 60);
                                bodyImg = makeBitmap("bodyNoVATCompressed", 60);
                            }
                            else if (!QRCodeMixed && compressEndTicketExQR && !compressEndTicket)
                            {
                                footerImg = makeBitmap("footerCompressBody", 60);
                                bodyImg = makeBitmap("bodyNoVATCompressed", 60);
                            }

                            #endregion
                        }
                    }
                    else
                    {
                        if (alwaysPrintVat)
                        {
                            #region NOTCompressVAT

                            saleLine1Img = makeBitmap("saleLine1", 60);
                            saleLine2Img = makeBitmap("saleLine2Sum", 60);
                            saleLine3Img = makeBitmap("saleLine3Department", 60);
                            saleLine4Img = makeBitmap("saleLine4Vat", 60);
                            bodyImg = makeBitmap("bodyVAT", 60);
                            footerImg = makeBitmap("footerStandard", 60);
                            if (compressHeaderEnd)
                            {
                                saleLine1Img = makeBitmap("saleLine1Short", 60);
                            }

                            if (compressBodyExSaleLine)
                            {
                                saleLine1Img = makeBitmap("saleLine1Default", 60);
                                saleLine2Img = makeBitmap("saleLine2SumCompressed", 60);
                                saleLine3Img = makeBitmap("saleLine3DepartmentCompressed", 60);
                                saleLine4Img = makeBitmap("saleLine4VatCompressed", 60);
                                if (compressHeaderEnd)
                                {
                                    saleLine1Img = makeBitmap("saleLine1Short", 60);
                                }
                            }

                            // compressBodyAll compresses all four lines. In this path,
                            // compressHeaderEnd then puts back saleLine1Short, not a short
                            // compressed image. For the same flags, the resource paths use
                            // saleLine1_shot_compressed.
                            if (compressBodyAll)
                            {
                                saleLine1Img = makeBitmap("saleLine1Compressed", 60);
                                saleLine2Img = makeBitmap("saleLine2SumCompressed", 60);
                                saleLine3Img = makeBitmap("saleLine3DepartmentCompressed", 60);
                                saleLine4Img = makeBitmap("saleLine4VatCompressed", 60);
                                if (compressHeaderEnd)
                                {
                                    saleLine1Img = makeBitmap("saleLine1Short", 60);
                                }
                            }

                            // Same five-case chain as the other VAT layouts. For QRCodeMixed with
                            // compressEndTicketExQR alone, this layout also uses
                            // bodyVATCompressed, not the compressed QR-mixed body.
                            if (QRCodeMixed && !compressEndTicket && !compressEndTicketExQR)
                            {
                                footerImg = makeBitmap("footerQRMixed", 60);
                                bodyImg = makeBitmap("bodyVATQRMixed", 60);
                            }
                            else if (QRCodeMixed && compressEndTicket && !compressEndTicketExQR)
                            {
                                footerImg = makeBitmap("footerCompressed", 60);
                                bodyImg = makeBitmap("bodyVATQRMixed", 60);
                            }
                            else if (QRCodeMixed && compressEndTicket && compressEndTicketExQR)
                            {
                                footerImg = makeBitmap("footerCompressed", 60);
                                bodyImg = makeBitmap("bodyVATQRMixedCompressed", 60);
                            }
                            else if (QRCodeMixed && !compressEndTicket && compressEndTicketExQR)
                            {
                                footerImg = makeBitmap("footerQRMixed", 60);
                                bodyImg = makeBitmap("bodyVATCompressed", 60);
                            }
                            else if (!QRCodeMixed && compressEndTicketExQR && !compressEndTicket)
                            {
                                footerImg = makeBitmap("footerCompressBody", 60);
                                bodyImg = makeBitmap("bodyVATCompressed", 60);
                            }
                            #endregion
                        }
                        else
                        {
                            #region NOTCompressNoVAT

                            saleLine1Img = makeBitmap("saleLine1Default", 60);
                            saleLine2Img = makeBitmap("saleLine2Sum", 60);
                            saleLine3Img = makeBitmap("saleLine3Department", 60);
                            saleLine4Img = makeBitmap("blank", 60);
                            bodyImg = makeBitmap("bodyNoVAT", 60);
                            footerImg = makeBitmap("footerStandard", 60);
                            if (compressHeaderEnd)
                            {
                                saleLine1Img = makeBitmap("saleLine1Short", 60);
                            }

                            if (compressBodyExSaleLine)
                            {
                                saleLine1Img = makeBitmap("saleLine1Default", 60);
                                saleLine2Img = makeBitmap("saleLine2NoVATCompressed", 60);
                                saleLine3Img = makeBitmap("saleLine3DepartmentCompressed", 60);
                                saleLine4Img = makeBitmap("blank", 60);
                                if (compressHeaderEnd)
                                {
                                    saleLine1Img = makeBitmap("saleLine1ShortCompressed", 60);
                                }
                            }

                            if (compressBodyAll)
                            {
                                saleLine1Img = makeBitmap("saleLine1Compressed", 60);
                                if (compressHeaderEnd)
                                {
                                    saleLine1Img = makeBitmap("saleLine1ShortCompressed", 60);
                                }

                                saleLine2Img = makeBitmap("saleLine2NoVATCompressed", 60);
                                saleLine3Img = makeBitmap("saleLine3DepartmentCompressed", 60);
                                saleLine4Img = makeBitmap("blank", 60);
                            }

                            if (QRCodeMixed && !compressEndTicket && !compressEndTicketExQR)
                            {
                                footerImg = makeBitmap("footerQRMixed", 60);
                                bodyImg = makeBitmap("bodyNoVATQRMixed", 60);
                            }
                            else if (QRCodeMixed && compressEndTicket && !compressEndTicketExQR)
                            {
                                footerImg = makeBitmap("footerCompressed", 60);
                                bodyImg = makeBitmap("bodyNoVATQRMixed", 60);
                            }
                            else if (QRCodeMixed && compressEndTicket && compressEndTicketExQR)
                            {
                                // In this layout, the case with all three QR and end-ticket flags
                                // uses bodyNoVATCompressed. The other layouts use a compressed
                                // QR-mixed body for this case.
                                footerImg = makeBitmap("footerCompressed", 60);
                                bodyImg = makeBitmap("bodyNoVATCompressed", 60);
                            }
                            else if (QRCodeMixed && !compressEndTicket && compressEndTicketExQR)
                            {
                                footerImg = makeBitmap("footerQRMixed", 60);
                                bodyImg = makeBitmap("bodyNoVATCompressed", 60);
                            }
                            else if (!QRCodeMixed && compressEndTicketExQR && !compressEndTicket)
                            {
                                footerImg = makeBitmap("footerCompressBody", 60);
                                bodyImg = makeBitmap("bodyNoVATCompressed", 60);
                            }

                            #endregion
                        }
                    }

                    var Preview = MakePreview(headerImg, saleLine1Img, saleLine2Img, saleLine3Img, saleLine4Img,
                        bodyImg, fiscImg, footerImg);
                    // The picture box gets the preview only after all parts are chosen and
                    // combined, so a partly assembled set of parts is never shown.
                    pictureBoxTicketPreviewHeader.Image = Preview; 

                    #endregion
                }
                else
                {
                    #region ImageGalary

                    // This branch is a "302" model whose width label does not contain "60". The
                    // flags are read exactly as above, but each part is copied from a compiled
                    // resource with new Bitmap instead of coming from makeBitmap.
                    if (checkBoxBit25.Checked)
                    {
                        alwaysPrintVat = true;
                    }
                    else
                    {
                        alwaysPrintVat = false;
                    }

                    if (checkBoxBit2.Checked)
                    {
                        noFiscLogo = true;
                    }
                    else
                    {
                        noFiscLogo = false;
                    }

                    if (checkBoxBit3.Checked)
                    {
                        QRCodeMixed = true;
                    }
                    else
                    {
                        QRCodeMixed = false;
                    }

                    if (checkBoxBit21.Checked)
                    {
                        compressEndTicket = true;
                    }
                    else
                    {
                        compressEndTicket = false;
                    }

                    if (checkBoxBit4.Checked)
                    {
                        compactSaleLine1 = true;
                    }
                    else
                    {
                        compactSaleLine1 = false;
                    }

                    if (checkBoxBit19.Checked)
                    {
                        compactSaleLine2 = true;
                    }
                    else
                    {
                        compactSaleLine2 = false;
                    }

                    if (checkBoxBit17.Checked)
                    {
                        compressBodyAll = true;
                    }
                    else
                    {
                        compressBodyAll = false;
                    }

                    if (checkBoxBit18.Checked)
                    {
                        compressBodyExSaleLine = true;
                    }
                    else
                    {
                        compressBodyExSaleLine = false;
                    }

                    if (checkBoxBit20.Checked)
                    {
                        compressEndTicketExQR = true;
                    }
                    else
                    {
                        compressEndTicketExQR = false;
                    }

                    if (checkBoxBit16.Checked)
                    {
                        compressHeaderEnd = true;
                    }
                    else
                    {
                        compressHeaderEnd = false;
                    }

                    // new Bitmap with an image argument creates a separate Bitmap from the
                    // resource image. NOFM is chosen when noFiscLogo is set, FM otherwise.
                    if (noFiscLogo)
                    {
                        fiscImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.NOFM);
                    }
                    else
                    {
                        fiscImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.FM);
                    }

                    // The header follows the same three-step order as the makeBitmap path, using
                    // header_compressed, header_default, header_shot and header_shot_compressed.
                    // Example: compressEndTicket alone ends on header_shot.
                    if (compressHeaderEnd)
                    {
                        headerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.header_compressed);
                    }
                    else
                    {
                        headerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.header_default);
                    }

                    if (compressEndTicket)
                    {
                        headerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.header_shot);
                    }

                    // This holds when compressEndTicket and QRCodeMixed are both set, and
                    // header_shot_compressed then replaces every earlier header choice.
                    if (compressEndTicket && QRCodeMixed && compressEndTicket)
                    {
                        headerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.header_shot_compressed);
                    }

                    // Layout precedence is the same as in the makeBitmap path: compactSaleLine1
                    // first, then compactSaleLine2, then the full layout, each split by
                    // alwaysPrintVat.
                    if (compactSaleLine1)
                    {
                        if (alwaysPrintVat)
                        {
                            #region Only Line1 Compress

                            // Example with only compressHeaderEnd checked in this block:
                            // saleLine1_short, saleLine2_VAT, sale_empty twice, footer_default and
                            // body_vat, under header_compressed.
                            saleLine1Img = new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine1_default);
                            saleLine2Img = new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine2_VAT);
                            saleLine3Img =
                                new Bitmap(global::RUSProtocolTEST.Properties.Resources.sale_empty);
                            saleLine4Img =
                                new Bitmap(global::RUSProtocolTEST.Properties.Resources.sale_empty);
                            footerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.footer_default);
                            bodyImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.body_vat);
                            if (compressHeaderEnd)
                            {
                                saleLine1Img = new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine1_short);
                            }

                            if (compressBodyExSaleLine)
                            {
                                saleLine1Img = new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine1_default);
                                saleLine2Img =
                                    new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine2_VAT_compressed);
                                if (compressHeaderEnd)
                                {
                                    saleLine1Img = new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine1_short);
                                }
                            }

                            if (compressBodyAll)
                            {
                                saleLine1Img = new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine1_compressed);

                                saleLine2Img =
                                    new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine2_VAT_compressed);
                                if (compressHeaderEnd)
                                {
                                    saleLine1Img =
                                        new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine1_shot_compressed);
                                }
                            }

                            // Example: QRCodeMixed alone gives footer_mix_qr and body_vat_QRmixed.
                            // If neither QRCodeMixed nor compressEndTicketExQR is set, no case
                            // matches and footer_default with body_vat stay.
                            if (QRCodeMixed && !compressEndTicket && !compressEndTicketExQR)
                            {
                                footerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.footer_mix_qr);
                                bodyImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.body_vat_QRmixed);
                            }
                            else if (QRCodeMixed && compressEndTicket && !compressEndTicketExQR)
                            {
                                footerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.footer_compressed);
                                bodyImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.body_vat_QRmixed);
                            }
                            else if (QRCodeMixed && compressEndTicket && compressEndTicketExQR)
                            {
                                footerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.footer_compressed);
                                bodyImg = new Bitmap(
                                    global::RUSProtocolTEST.Properties.Resources.body_vat_QRmixed_compressed);
                            }
                            else if (QRCodeMixed && !compressEndTicket && compressEndTicketExQR)
                            {
                                // For compressEndTicketExQR with QRCodeMixed and no
                                // compressEndTicket, the line-1 layout keeps the QR-mixed body in
                                // its compressed form, body_vat_QRmixed_compressed.
                                footerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.footer_mix_qr);
                                bodyImg = new Bitmap(
                                    global::RUSProtocolTEST.Properties.Resources.body_vat_QRmixed_compressed);
                            }
                            else if (!QRCodeMixed && compressEndTicketExQR && !compressEndTicket)
                            {
                                // compressEndTicketExQR without QRCodeMixed and without
                                // compressEndTicket gives footer_compress_body with
                                // body_vat_compressed.
                                footerImg =
                                    new Bitmap(global::RUSProtocolTEST.Properties.Resources.footer_compress_body);
                                bodyImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.body_vat_compressed);
                            }

                            #endregion
                        }
                        else
                        {
                            #region Only Line1 Compress NoVAT

                            saleLine1Img = new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine1_default);
                            saleLine2Img = new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine2_noVAT);
                            saleLine3Img =
                                new Bitmap(global::RUSProtocolTEST.Properties.Resources.sale_empty);
                            saleLine4Img =
                                new Bitmap(global::RUSProtocolTEST.Properties.Resources.sale_empty);
                            footerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.footer_default);
                            bodyImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.body_noVat);
                            if (compressHeaderEnd)
                            {
                                saleLine1Img = new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine1_short);
                            }

                            if (compressBodyExSaleLine)
                            {
                                saleLine1Img = new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine1_default);
                                saleLine2Img =
                                    new Bitmap(global::RUSProtocolTEST.Properties.Resources
                                        .saleLine2_noVAT_compressed);
                                if (compressHeaderEnd)
                                {
                                    saleLine1Img = new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine1_short);
                                }
                            }

                            if (compressBodyAll)
                            {
                                saleLine1Img = new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine1_compressed);

                                saleLine2Img =
                                    new Bitmap(global::RUSProtocolTEST.Properties.Resources
                                        .saleLine2_noVAT_compressed);
                                if (compressHeaderEnd)
                                {
                                    saleLine1Img =
                                        new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine1_shot_compressed);
                                }
                            }

                            // Example: QRCodeMixed, compressEndTicket and compressEndTicketExQR
                            // all set give footer_compressed and body_noVat_QRmixed_compressed.
                            // The header is header_shot_compressed.
                            if (QRCodeMixed && !compressEndTicket && !compressEndTicketExQR)
                            {
                                footerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.footer_mix_qr);
                                bodyImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.body_noVat_QRmixed);
                            }
                            else if (QRCodeMixed && compressEndTicket && !compressEndTicketExQR)
                            {
                                footerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.footer_compressed);
                                bodyImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.body_noVat_QRmixed);
                            }
                            else if (QRCodeMixed && compressEndTicket && compressEndTicketExQR)
                            {
                                footerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.footer_compressed);
                                bodyImg = new Bitmap(
                                    global::RUSProtocolTEST.Properties.Resources.body_noVat_QRmixed_compressed);
                            }
                            else if (QRCodeMixed && !compressEndTicket && compressEndTicketExQR)
                            {
                                footerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.footer_mix_qr);
                                bodyImg = new Bitmap(
                                    global::RUSProtocolTEST.Properties.Resources.body_noVat_QRmixed_compressed);
                            }
                            else if (!QRCodeMixed && compressEndTicketExQR && !compressEndTicket)
                            {
                                footerImg =
                                    new Bitmap(global::RUSProtocolTEST.Properties.Resources.footer_compress_body);
                                bodyImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.body_noVat_compressed);
                            }

                            #endregion
                        }
                    }
                    else if (compactSaleLine2)
                    {
                        if (alwaysPrintVat)
                        {
                            #region Only Line2 CompressVAT

                            saleLine1Img =
                                new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine1_Space_CompessLine2);
                            saleLine2Img =
                                new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine2_CompressLine2);
                            saleLine3Img =
                                new Bitmap(global::RUSProtocolTEST.Properties.Resources.sale_empty);
                            saleLine4Img =
                                new Bitmap(global::RUSProtocolTEST.Properties.Resources.sale_empty);
                            footerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.footer_default);
                            bodyImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.body_vat);
                            if (compressHeaderEnd)
                            {
                                saleLine1Img = new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine1_CompessLine2);
                            }

                            if (compressBodyExSaleLine)
                            {
                                saleLine1Img =
                                    new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine1_Space_CompessLine2);
                                saleLine2Img =
                                    new Bitmap(global::RUSProtocolTEST.Properties.Resources
                                        .saleLine2_CompressLine2_compressed);
                                if (compressHeaderEnd)
                                {
                                    saleLine1Img =
                                        new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine1_CompessLine2);
                                }
                            }

                            if (compressBodyAll)
                            {
                                saleLine1Img =
                                    new Bitmap(global::RUSProtocolTEST.Properties.Resources
                                        .saleLine1_Space_CompessLine2_compressed);
                                saleLine2Img =
                                    new Bitmap(global::RUSProtocolTEST.Properties.Resources
                                        .saleLine2_CompressLine2_compressed);
                                if (compressHeaderEnd)
                                {
                                    saleLine1Img =
                                        new Bitmap(global::RUSProtocolTEST.Properties.Resources
                                            .saleLine1_CompessLine2_compressed);
                                }
                            }

                            if (QRCodeMixed && !compressEndTicket && !compressEndTicketExQR)
                            {
                                footerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.footer_mix_qr);
                                bodyImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.body_vat_QRmixed);
                            }
                            else if (QRCodeMixed && compressEndTicket && !compressEndTicketExQR)
                            {
                                footerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.footer_compressed);
                                bodyImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.body_vat_QRmixed);
                            }
                            else if (QRCodeMixed && compressEndTicket && compressEndTicketExQR)
                            {
                                footerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.footer_compressed);
                                bodyImg = new Bitmap(
                                    global::RUSProtocolTEST.Properties.Resources.body_vat_QRmixed_compressed);
                            }
                            else if (QRCodeMixed && !compressEndTicket && compressEndTicketExQR)
                            {
                                // In the line-2 VAT layout, QRCodeMixed with compressEndTicketExQR
                                // alone selects body_vat_compressed, not the QR-mixed compressed
                                // body used by the line-1 layout.
                                footerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.footer_mix_qr);
                                bodyImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.body_vat_compressed);
                            }
                            else if (!QRCodeMixed && compressEndTicketExQR && !compressEndTicket)
                            {
                                footerImg =
                                    new Bitmap(global::RUSProtocolTEST.Properties.Resources.footer_compress_body);
                                bodyImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.body_vat_compressed);
                            }

                            #endregion
                        }
                        else
                        {
                            #region Only Line2 CompressNoVAT

                            saleLine1Img =
                                new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine1_Space_CompessLine2);
                            saleLine2Img =
                                new Bitmap(global::RUSProtocolTEST.Properties.Resources.sale_empty);
                            saleLine3Img =
                                new Bitmap(global::RUSProtocolTEST.Properties.Resources.sale_empty);
                            saleLine4Img =
                                new Bitmap(global::RUSProtocolTEST.Properties.Resources.sale_empty);
                            footerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.footer_default);
                            bodyImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.body_noVat);
                            if (compressHeaderEnd)
                            {
                                saleLine1Img = new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine1_CompessLine2);
                            }

                            if (compressBodyExSaleLine)
                            {
                                saleLine1Img =
                                    new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine1_Space_CompessLine2);
                                saleLine2Img =
                                    new Bitmap(global::RUSProtocolTEST.Properties.Resources.sale_empty);
                                if (compressHeaderEnd)
                                {
                                    saleLine1Img =
                                        new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine1_CompessLine2);
                                }
                            }

                            if (compressBodyAll)
                            {
                                saleLine1Img =
                                    new Bitmap(global::RUSProtocolTEST.Properties.Resources
                                        .saleLine1_Space_CompessLine2_compressed);
                                saleLine2Img =
                                    new Bitmap(global::RUSProtocolTEST.Properties.Resources.sale_empty);
                                if (compressHeaderEnd)
                                {
                                    saleLine1Img =
                                        new Bitmap(global::RUSProtocolTEST.Properties.Resources
                                            .saleLine1_CompessLine2_compressed);
                                }
                            }

                            if (QRCodeMixed && !compressEndTicket && !compressEndTicketExQR)
                            {
                                footerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.footer_mix_qr);
                                bodyImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.body_noVat_QRmixed);
                            }
                            else if (QRCodeMixed && compressEndTicket && !compressEndTicketExQR)
                            {
                                footerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.footer_compressed);
                                bodyImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.body_noVat_QRmixed);
                            }
                            else if (QRCodeMixed && compressEndTicket && compressEndTicketExQR)
                            {
                                footerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.footer_compressed);
                                bodyImg = new Bitmap(
                                    global::RUSProtocolTEST.Properties.Resources.body_noVat_QRmixed_compressed);
                            }
                            else if (QRCodeMixed && !compressEndTicket && compressEndTicketExQR)
                            {
                                // As in the VAT line-2 block, this case uses body_noVat_compressed
                                // rather than the compressed QR-mixed body.
                                footerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.footer_mix_qr);
                                bodyImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.body_noVat_compressed);
                            }
                            else if (!QRCodeMixed && compressEndTicketExQR && !compressEndTicket)
                            {
                                footerImg =
                                    new Bitmap(global::RUSProtocolTEST.Properties.Resources.footer_compress_body);
                                bodyImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.body_noVat_compressed);
                            }

                            #endregion
                        }
                    }
                    else
                    {
                        if (alwaysPrintVat)
                        {
                            #region NOTCompressVAT

                            saleLine1Img = new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine1_default);
                            saleLine2Img = new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine2_sum);
                            saleLine3Img =
                                new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine3_Dept);
                            saleLine4Img =
                                new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine4_VAT);
                            bodyImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.body_vat);
                            footerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.footer_default);
                            if (compressHeaderEnd)
                            {
                                saleLine1Img = new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine1_short);
                            }

                            if (compressBodyExSaleLine)
                            {
                                saleLine1Img = new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine1_default);
                                saleLine2Img =
                                    new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine2_sum_compressed);
                                saleLine3Img =
                                    new Bitmap(
                                        global::RUSProtocolTEST.Properties.Resources.saleLine3_Dept_compressed);
                                saleLine4Img =
                                    new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine4_VAT_compressed);
                                if (compressHeaderEnd)
                                {
                                    saleLine1Img = new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine1_short);
                                }
                            }

                            // Example: compressBodyAll with compressHeaderEnd ends with
                            // saleLine1_shot_compressed and the compressed sum, department and VAT
                            // lines. The makeBitmap path uses saleLine1Short for the same flags.
                            if (compressBodyAll)
                            {
                                saleLine1Img = new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine1_compressed);

                                saleLine2Img =
                                    new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine2_sum_compressed);
                                saleLine3Img =
                                    new Bitmap(
                                        global::RUSProtocolTEST.Properties.Resources.saleLine3_Dept_compressed);
                                saleLine4Img =
                                    new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine4_VAT_compressed);
                                if (compressHeaderEnd)
                                {
                                    saleLine1Img =
                                        new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine1_shot_compressed);
                                }
                            }

                            if (QRCodeMixed && !compressEndTicket && !compressEndTicketExQR)
                            {
                                footerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.footer_mix_qr);
                                bodyImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.body_vat_QRmixed);
                            }
                            else if (QRCodeMixed && compressEndTicket && !compressEndTicketExQR)
                            {
                                footerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.footer_compressed);
                                bodyImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.body_vat_QRmixed);
                            }
                            else if (QRCodeMixed && compressEndTicket && compressEndTicketExQR)
                            {
                                footerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.footer_compressed);
                                bodyImg = new Bitmap(
                                    global::RUSProtocolTEST.Properties.Resources.body_vat_QRmixed_compressed);
                            }
                            else if (QRCodeMixed && !compressEndTicket && compressEndTicketExQR)
                            {
                                // For QRCodeMixed with compressEndTicketExQR alone, the full VAT
                                // layout selects footer_mix_qr and body_vat_compressed.
                                footerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.footer_mix_qr);
                                bodyImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.body_vat_compressed);
                            }
                            else if (!QRCodeMixed && compressEndTicketExQR && !compressEndTicket)
                            {
                                footerImg =
                                    new Bitmap(global::RUSProtocolTEST.Properties.Resources.footer_compress_body);
                                bodyImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.body_vat_compressed);
                            }

                            #endregion
                        }
                        else
                        {
                            #region NOTCompressNoVAT

                            saleLine1Img = new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine1_default);
                            saleLine2Img = new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine2_sum);
                            saleLine3Img =
                                new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine3_Dept);
                            saleLine4Img =
                                new Bitmap(global::RUSProtocolTEST.Properties.Resources.sale_empty);
                            bodyImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.body_noVat);
                            footerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.footer_default);
                            if (compressHeaderEnd)
                            {
                                saleLine1Img = new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine1_short);
                            }

                            if (compressBodyExSaleLine)
                            {
                                saleLine1Img = new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine1_default);
                                saleLine2Img =
                                    new Bitmap(global::RUSProtocolTEST.Properties.Resources
                                        .saleLine2_noVAT_compressed);
                                saleLine3Img =
                                    new Bitmap(
                                        global::RUSProtocolTEST.Properties.Resources.saleLine3_Dept_compressed);
                                saleLine4Img =
                                    new Bitmap(global::RUSProtocolTEST.Properties.Resources.sale_empty);
                                if (compressHeaderEnd)
                                {
                                    saleLine1Img = new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine1_short);
                                }
                            }

                            if (compressBodyAll)
                            {
                                saleLine1Img = new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine1_compressed);
                                if (compressHeaderEnd)
                                {
                                    saleLine1Img =
                                        new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine1_shot_compressed);
                                }

                                saleLine2Img =
                                    new Bitmap(global::RUSProtocolTEST.Properties.Resources
                                        .saleLine2_noVAT_compressed);
                                saleLine3Img =
                                    new Bitmap(
                                        global::RUSProtocolTEST.Properties.Resources.saleLine3_Dept_compressed);
                                saleLine4Img =
                                    new Bitmap(global::RUSProtocolTEST.Properties.Resources.sale_empty);
                            }

                            if (QRCodeMixed && !compressEndTicket && !compressEndTicketExQR)
                            {
                                footerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.footer_mix_qr);
                                bodyImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.body_noVat_QRmixed);
                            }
                            else if (QRCodeMixed && compressEndTicket && !compressEndTicketExQR)
                            {
                                footerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.footer_compressed);
                                bodyImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.body_noVat_QRmixed);
                            }
                            else if (QRCodeMixed && compressEndTicket && compressEndTicketExQR)
                            {
                                // With all three QR and end-ticket flags, the full no-VAT layout
                                // uses body_noVat_compressed and footer_compressed.
                                footerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.footer_compressed);
                                bodyImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.body_noVat_compressed);
                            }
                            else if (QRCodeMixed && !compressEndTicket && compressEndTicketExQR)
                            {
                                footerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.footer_mix_qr);
                                bodyImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.body_noVat_compressed);
                            }
                            else if (!QRCodeMixed && compressEndTicketExQR && !compressEndTicket)
                            {
                                footerImg =
                                    new Bitmap(global::RUSProtocolTEST.Properties.Resources.footer_compress_body);
                                bodyImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.body_noVat_compressed);
                            }

                            #endregion
                        }
                    }

                    // The same MakePreview call as in the makeBitmap path, with the eight parts in
                    // the same order.
                    var Preview = MakePreview(headerImg, saleLine1Img, saleLine2Img, saleLine3Img, saleLine4Img,
                        bodyImg, fiscImg, footerImg);
                    pictureBoxTicketPreviewHeader.Image = Preview; 

                    #endregion
                }
            }
            else
            {
                #region ImageGalary

                // Models whose text lacks "302" land here whatever the paper-width label says.
                // From here on the code matches the branch above for a "302" model whose label
                // lacks "60".
                if (checkBoxBit25.Checked)
                {
                    alwaysPrintVat = true;
                }
                else
                {
                    alwaysPrintVat = false;
                }

                if (checkBoxBit2.Checked)
                {
                    noFiscLogo = true;
                }
                else
                {
                    noFiscLogo = false;
                }

                if (checkBoxBit3.Checked)
                {
                    QRCodeMixed = true;
                }
                else
                {
                    QRCodeMixed = false;
                }

                if (checkBoxBit21.Checked)
                {
                    compressEndTicket = true;
                }
                else
                {
                    compressEndTicket = false;
                }

                if (checkBoxBit4.Checked)
                {
                    compactSaleLine1 = true;
                }
                else
                {
                    compactSaleLine1 = false;
                }

                if (checkBoxBit19.Checked)
                {
                    compactSaleLine2 = true;
                }
                else
                {
                    compactSaleLine2 = false;
                }

                if (checkBoxBit17.Checked)
                {
                    compressBodyAll = true;
                }
                else
                {
                    compressBodyAll = false;
                }

                if (checkBoxBit18.Checked)
                {
                    compressBodyExSaleLine = true;
                }
                else
                {
                    compressBodyExSaleLine = false;
                }

                if (checkBoxBit20.Checked)
                {
                    compressEndTicketExQR = true;
                }
                else
                {
                    compressEndTicketExQR = false;
                }

                if (checkBoxBit16.Checked)
                {
                    compressHeaderEnd = true;
                }
                else
                {
                    compressHeaderEnd = false;
                }

                // The fiscal mark is chosen as in the other paths. Example: checkBoxBit2 checked
                // gives NOFM, unchecked gives FM.
                if (noFiscLogo)
                {
                    fiscImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.NOFM);
                }
                else
                {
                    fiscImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.FM);
                }

                // Example of the header order: compressHeaderEnd alone gives header_compressed.
                // Adding compressEndTicket gives header_shot, and adding QRCodeMixed as well gives
                // header_shot_compressed.
                if (compressHeaderEnd)
                {
                    headerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.header_compressed);
                }
                else
                {
                    headerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.header_default);
                }

                if (compressEndTicket)
                {
                    headerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.header_shot);
                }

                if (compressEndTicket && QRCodeMixed && compressEndTicket)
                {
                    headerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.header_shot_compressed);
                }

                // Example: if checkBoxBit4 and checkBoxBit19 are both checked, this branch runs
                // and the line-2 layout below is never reached.
                if (compactSaleLine1)
                {
                    if (alwaysPrintVat)
                    {
                        #region Only Line1 Compress

                        saleLine1Img = new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine1_default);
                        saleLine2Img = new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine2_VAT);
                        saleLine3Img =
                            new Bitmap(global::RUSProtocolTEST.Properties.Resources.sale_empty);
                        saleLine4Img =
                            new Bitmap(global::RUSProtocolTEST.Properties.Resources.sale_empty);
                        footerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.footer_default);
                        bodyImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.body_vat);
                        if (compressHeaderEnd)
                        {
                            saleLine1Img = new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine1_short);
                        }

                        if (compressBodyExSaleLine)
                        {
                            saleLine1Img = new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine1_default);
                            saleLine2Img =
                                new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine2_VAT_compressed);
                            if (compressHeaderEnd)
                            {
                                saleLine1Img = new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine1_short);
                            }
                        }

                        // When compressBodyExSaleLine and compressBodyAll are both set, this later
                        // block decides both lines: saleLine1_compressed, or
                        // saleLine1_shot_compressed with compressHeaderEnd.
                        if (compressBodyAll)
                        {
                            saleLine1Img = new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine1_compressed);
                            saleLine2Img =
                                new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine2_VAT_compressed);
                            if (compressHeaderEnd)
                            {
                                saleLine1Img =
                                    new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine1_shot_compressed);
                            }
                        }

                        // Example: compressEndTicket and compressEndTicketExQR set without
                        // QRCodeMixed match no case, so footer_default and body_vat remain while
                        // the header becomes header_shot.
                        if (QRCodeMixed && !compressEndTicket && !compressEndTicketExQR)
                        {
                            footerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.footer_mix_qr);
                            bodyImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.body_vat_QRmixed);
                        }
                        else if (QRCodeMixed && compressEndTicket && !compressEndTicketExQR)
                        {
                            footerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.footer_compressed);
                            bodyImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.body_vat_QRmixed);
                        }
                        else if (QRCodeMixed && compressEndTicket && compressEndTicketExQR)
                        {
                            footerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.footer_compressed);
                            bodyImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.body_vat_QRmixed_compressed);
                        }
                        else if (QRCodeMixed && !compressEndTicket && compressEndTicketExQR)
                        {
                            // compressEndTicketExQR with QRCodeMixed and without compressEndTicket
                            // keeps footer_mix_qr and uses the compressed QR-mixed body in this
                            // layout.
                            footerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.footer_mix_qr);
                            bodyImg = new Bitmap(
                                global::RUSProtocolTEST.Properties.Resources.body_vat_QRmixed_compressed);
                        }
                        else if (!QRCodeMixed && compressEndTicketExQR && !compressEndTicket)
                        {
                            footerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.footer_compress_body);
                            bodyImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.body_vat_compressed);
                        }

                        #endregion
                    }
                    else
                    {
                        #region Only Line1 Compress NoVAT

                        saleLine1Img = new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine1_default);
                        saleLine2Img = new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine2_noVAT);
                        saleLine3Img =
                            new Bitmap(global::RUSProtocolTEST.Properties.Resources.sale_empty);
                        saleLine4Img =
                            new Bitmap(global::RUSProtocolTEST.Properties.Resources.sale_empty);
                        footerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.footer_default);
                        bodyImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.body_noVat);
                        if (compressHeaderEnd)
                        {
                            saleLine1Img = new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine1_short);
                        }

                        if (compressBodyExSaleLine)
                        {
                            saleLine1Img = new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine1_default);
                            saleLine2Img =
                                new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine2_noVAT_compressed);
                            if (compressHeaderEnd)
                            {
                                saleLine1Img = new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine1_short);
                            }
                        }

                        if (compressBodyAll)
                        {
                            saleLine1Img = new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine1_compressed);
                            saleLine2Img =
                                new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine2_noVAT_compressed);
                            if (compressHeaderEnd)
                            {
                                saleLine1Img =
                                    new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine1_shot_compressed);
                            }
                        }

                        // Same five-case chain with the noVat bodies. Example: QRCodeMixed with
                        // compressEndTicket gives footer_compressed and body_noVat_QRmixed.
                        if (QRCodeMixed && !compressEndTicket && !compressEndTicketExQR)
                        {
                            footerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.footer_mix_qr);
                            bodyImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.body_noVat_QRmixed);
                        }
                        else if (QRCodeMixed && compressEndTicket && !compressEndTicketExQR)
                        {
                            footerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.footer_compressed);
                            bodyImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.body_noVat_QRmixed);
                        }
                        else if (QRCodeMixed && compressEndTicket && compressEndTicketExQR)
                        {
                            footerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.footer_compressed);
                            bodyImg = new Bitmap(
                                global::RUSProtocolTEST.Properties.Resources.body_noVat_QRmixed_compressed);
                        }
                        else if (QRCodeMixed && !compressEndTicket && compressEndTicketExQR)
                        {
                            footerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.footer_mix_qr);
                            bodyImg = new Bitmap(
                                global::RUSProtocolTEST.Properties.Resources.body_noVat_QRmixed_compressed);
                        }
                        else if (!QRCodeMixed && compressEndTicketExQR && !compressEndTicket)
                        {
                            footerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.footer_compress_body);
                            bodyImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.body_noVat_compressed);
                        }

                        #endregion
                    }
                }
                else if (compactSaleLine2)
                {
                    // The line-2 VAT block is reached only when compactSaleLine1 is clear and
                    // compactSaleLine2 is set.
                    if (alwaysPrintVat)
                    {
                        #region Only Line2 CompressVAT

                        saleLine1Img =
                            new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine1_Space_CompessLine2);
                        saleLine2Img =
                            new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine2_CompressLine2);
                        saleLine3Img =
                            new Bitmap(global::RUSProtocolTEST.Properties.Resources.sale_empty);
                        saleLine4Img =
                            new Bitmap(global::RUSProtocolTEST.Properties.Resources.sale_empty);
                        footerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.footer_default);
                        bodyImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.body_vat);
                        if (compressHeaderEnd)
                        {
                            saleLine1Img = new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine1_CompessLine2);
                        }

                        if (compressBodyExSaleLine)
                        {
                            saleLine1Img =
                                new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine1_Space_CompessLine2);
                            saleLine2Img =
                                new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine2_CompressLine2_compressed);
                            if (compressHeaderEnd)
                            {
                                saleLine1Img =
                                    new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine1_CompessLine2);
                            }
                        }

                        // Example: compressBodyAll with compressHeaderEnd ends with
                        // saleLine1_CompessLine2_compressed and
                        // saleLine2_CompressLine2_compressed.
                        if (compressBodyAll)
                        {
                            saleLine1Img =
                                new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine1_Space_CompessLine2_compressed);
                            saleLine2Img =
                                new Bitmap(
                                    global::RUSProtocolTEST.Properties.Resources.saleLine2_CompressLine2_compressed);
                            if (compressHeaderEnd)
                            {
                                saleLine1Img =
                                    new Bitmap(
                                        global::RUSProtocolTEST.Properties.Resources.saleLine1_CompessLine2_compressed);
                            }
                        }

                        if (QRCodeMixed && !compressEndTicket && !compressEndTicketExQR)
                        {
                            footerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.footer_mix_qr);
                            bodyImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.body_vat_QRmixed);
                        }
                        else if (QRCodeMixed && compressEndTicket && !compressEndTicketExQR)
                        {
                            footerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.footer_compressed);
                            bodyImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.body_vat_QRmixed);
                        }
                        else if (QRCodeMixed && compressEndTicket && compressEndTicketExQR)
                        {
                            footerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.footer_compressed);
                            bodyImg = new Bitmap(
                                global::RUSProtocolTEST.Properties.Resources.body_vat_QRmixed_compressed);
                        }
                        else if (QRCodeMixed && !compressEndTicket && compressEndTicketExQR)
                        {
                            // In this layout, QRCodeMixed with compressEndTicketExQR alone selects
                            // body_vat_compressed with footer_mix_qr.
                            footerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.footer_mix_qr);
                            bodyImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.body_vat_compressed);
                        }
                        else if (!QRCodeMixed && compressEndTicketExQR && !compressEndTicket)
                        {
                            footerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.footer_compress_body);
                            bodyImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.body_vat_compressed);
                        }

                        #endregion
                    }
                    else
                    {
                        #region Only Line2 CompressNoVAT

                        saleLine1Img =
                            new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine1_Space_CompessLine2);
                        saleLine2Img =
                            new Bitmap(global::RUSProtocolTEST.Properties.Resources.sale_empty);
                        saleLine3Img =
                            new Bitmap(global::RUSProtocolTEST.Properties.Resources.sale_empty);
                        saleLine4Img =
                            new Bitmap(global::RUSProtocolTEST.Properties.Resources.sale_empty);
                        footerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.footer_default);
                        bodyImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.body_noVat);
                        if (compressHeaderEnd)
                        {
                            saleLine1Img = new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine1_CompessLine2);
                        }

                        if (compressBodyExSaleLine)
                        {
                            saleLine1Img =
                                new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine1_Space_CompessLine2);
                            saleLine2Img =
                                new Bitmap(global::RUSProtocolTEST.Properties.Resources.sale_empty);
                            if (compressHeaderEnd)
                            {
                                saleLine1Img =
                                    new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine1_CompessLine2);
                            }
                        }

                        if (compressBodyAll)
                        {
                            saleLine1Img =
                                new Bitmap(
                                    global::RUSProtocolTEST.Properties.Resources.saleLine1_Space_CompessLine2_compressed);
                            saleLine2Img =
                                new Bitmap(global::RUSProtocolTEST.Properties.Resources.sale_empty);
                            if (compressHeaderEnd)
                            {
                                saleLine1Img =
                                    new Bitmap(
                                        global::RUSProtocolTEST.Properties.Resources.saleLine1_CompessLine2_compressed);
                            }
                        }

                        if (QRCodeMixed && !compressEndTicket && !compressEndTicketExQR)
                        {
                            footerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.footer_mix_qr);
                            bodyImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.body_noVat_QRmixed);
                        }
                        else if (QRCodeMixed && compressEndTicket && !compressEndTicketExQR)
                        {
                            footerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.footer_compressed);
                            bodyImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.body_noVat_QRmixed);
                        }
                        else if (QRCodeMixed && compressEndTicket && compressEndTicketExQR)
                        {
                            footerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.footer_compressed);
                            bodyImg = new Bitmap(
                                global::RUSProtocolTEST.Properties.Resources.body_noVat_QRmixed_compressed);
                        }
                        else if (QRCodeMixed && !compressEndTicket && compressEndTicketExQR)
                        {
                            // This case uses body_noVat_compressed, like the VAT line-2 block,
                            // rather than a QR-mixed compressed body.
                            footerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.footer_mix_qr);
                            bodyImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.body_noVat_compressed);
                        }
                        else if (!QRCodeMixed && compressEndTicketExQR && !compressEndTicket)
                        {
                            footerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.footer_compress_body);
                            bodyImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.body_noVat_compressed);
                        }

                        #endregion
                    }
                }
                else
                {
                    // The full layout runs when neither compact flag is set. The VAT variant fills
                    // all four sale lines.
                    if (alwaysPrintVat)
                    {
                        #region NOTCompressVAT

                        saleLine1Img = new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine1_default);
                        saleLine2Img = new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine2_sum);
                        saleLine3Img =
                            new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine3_Dept);
                        saleLine4Img =
                            new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine4_VAT);
                        bodyImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.body_vat);
                        footerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.footer_default);
                        if (compressHeaderEnd)
                        {
                            saleLine1Img = new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine1_short);
                        }

                        if (compressBodyExSaleLine)
                        {
                            saleLine1Img = new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine1_default);
                            saleLine2Img =
                                new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine2_sum_compressed);
                            saleLine3Img =
                                new Bitmap(
                                    global::RUSProtocolTEST.Properties.Resources.saleLine3_Dept_compressed);
                            saleLine4Img =
                                new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine4_VAT_compressed);
                            if (compressHeaderEnd)
                            {
                                saleLine1Img = new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine1_short);
                            }
                        }

                        if (compressBodyAll)
                        {
                            saleLine1Img = new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine1_compressed);

                            saleLine2Img =
                                new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine2_sum_compressed);
                            saleLine3Img =
                                new Bitmap(
                                    global::RUSProtocolTEST.Properties.Resources.saleLine3_Dept_compressed);
                            saleLine4Img =
                                new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine4_VAT_compressed);
                            if (compressHeaderEnd)
                            {
                                saleLine1Img =
                                    new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine1_shot_compressed);
                            }
                        }

                        if (QRCodeMixed && !compressEndTicket && !compressEndTicketExQR)
                        {
                            footerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.footer_mix_qr);
                            bodyImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.body_vat_QRmixed);
                        }
                        else if (QRCodeMixed && compressEndTicket && !compressEndTicketExQR)
                        {
                            footerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.footer_compressed);
                            bodyImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.body_vat_QRmixed);
                        }
                        else if (QRCodeMixed && compressEndTicket && compressEndTicketExQR)
                        {
                            footerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.footer_compressed);
                            bodyImg = new Bitmap(
                                global::RUSProtocolTEST.Properties.Resources.body_vat_QRmixed_compressed);
                        }
                        else if (QRCodeMixed && !compressEndTicket && compressEndTicketExQR)
                        {
                            // For QRCodeMixed with compressEndTicketExQR alone, the full VAT
                            // layout uses body_vat_compressed.
                            footerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.footer_mix_qr);
                            bodyImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.body_vat_compressed);
                        }
                        else if (!QRCodeMixed && compressEndTicketExQR && !compressEndTicket)
                        {
                            footerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.footer_compress_body);
                            bodyImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.body_vat_compressed);
                        }

                        #endregion
                    }
                    else
                    {
                        #region NOTCompressNoVAT

                        saleLine1Img = new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine1_default);
                        saleLine2Img = new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine2_sum);
                        saleLine3Img =
                            new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine3_Dept);
                        saleLine4Img =
                            new Bitmap(global::RUSProtocolTEST.Properties.Resources.sale_empty);
                        bodyImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.body_noVat);
                        footerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.footer_default);
                        if (compressHeaderEnd)
                        {
                            saleLine1Img = new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine1_short);
                        }

                        if (compressBodyExSaleLine)
                        {
                            saleLine1Img = new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine1_default);
                            saleLine2Img =
                                new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine2_noVAT_compressed);
                            saleLine3Img =
                                new Bitmap(
                                    global::RUSProtocolTEST.Properties.Resources.saleLine3_Dept_compressed);
                            saleLine4Img =
                                new Bitmap(global::RUSProtocolTEST.Properties.Resources.sale_empty);
                            if (compressHeaderEnd)
                            {
                                saleLine1Img = new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine1_short);
                            }
                        }

                        if (compressBodyAll)
                        {
                            saleLine1Img = new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine1_compressed);
                            if (compressHeaderEnd)
                            {
                                saleLine1Img =
                                    new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine1_shot_compressed);
                            }

                            saleLine2Img =
                                new Bitmap(global::RUSProtocolTEST.Properties.Resources.saleLine2_noVAT_compressed);
                            saleLine3Img =
                                new Bitmap(
                                    global::RUSProtocolTEST.Properties.Resources.saleLine3_Dept_compressed);
                            saleLine4Img =
                                new Bitmap(global::RUSProtocolTEST.Properties.Resources.sale_empty);
                        }

                        if (QRCodeMixed && !compressEndTicket && !compressEndTicketExQR)
                        {
                            footerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.footer_mix_qr);
                            bodyImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.body_noVat_QRmixed);
                        }
                        else if (QRCodeMixed && compressEndTicket && !compressEndTicketExQR)
                        {
                            footerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.footer_compressed);
                            bodyImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.body_noVat_QRmixed);
                        }
                        else if (QRCodeMixed && compressEndTicket && compressEndTicketExQR)
                        {
                            // With all three QR and end-ticket flags, this layout uses
                            // body_noVat_compressed rather than a QR-mixed body.
                            footerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.footer_compressed);
                            bodyImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.body_noVat_compressed);
                        }
                        else if (QRCodeMixed && !compressEndTicket && compressEndTicketExQR)
                        {
                            footerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.footer_mix_qr);
                            bodyImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.body_noVat_compressed);
                        }
                        else if (!QRCodeMixed && compressEndTicketExQR && !compressEndTicket)
                        {
                            footerImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.footer_compress_body);
                            bodyImg = new Bitmap(global::RUSProtocolTEST.Properties.Resources.body_noVat_compressed);
                        }

                        #endregion
                    }
                }

                // Same eight-part MakePreview call as in the other two paths. Its result replaces
                // whatever image the picture box showed before.
                Bitmap Preview = MakePreview(headerImg, saleLine1Img, saleLine2Img, saleLine3Img, saleLine4Img,
                    bodyImg, fiscImg, footerImg);
                pictureBoxTicketPreviewHeader.Image = Preview; 

                #endregion
            }
        }
    }
}
