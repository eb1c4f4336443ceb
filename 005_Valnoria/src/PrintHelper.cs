/*
 * Prints lists of ModelPrint rows through Crystal Reports layouts, with one method per layout.
 * Each method builds its layout, binds the list as the data source, calls PrintToPrinter fenshu
 * times and then disposes the report. Print does the same for a report the caller has already
 * built. Any exception ends the job, and only its message is shown in a message box, so a caller
 * gets no return value or exception to tell it that printing failed.
 */
namespace Valnoria
{
    using CrystalDecisions.CrystalReports.Engine;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Valnoria.VipSoft;
    using Valnoria.XiyiSoft;

    public class PrintHelper
    {
        /// <summary>
        /// Prints the Dianneijiezhang layout from models, fenshu times. If fenshu is zero or
        /// negative the loop never runs: the data is still bound, but nothing prints.
        /// </summary>
        public void Dianneijiezhang(List<ModelPrint> models, int fenshu)
        {
            try
            {
                // The using block disposes the report even when binding or printing throws, before
                // control reaches the catch below.
                using (Valnoria.VipSoft.Dianneijiezhang report = new Valnoria.VipSoft.Dianneijiezhang())
                {
                    // Binding has to come before printing, because PrintToPrinter renders from the
                    // data source set here.
                    report.SetDataSource(models);
                    for (int i = 0; i < fenshu; i++)
                    {
                        // The arguments are copies, collated, start page and end page. Each call
                        // prints one collated copy of pages 1 through 0x270f (9999). For example,
                        // fenshu = 3 makes three separate calls rather than one call asking for
                        // three copies.
                        report.PrintToPrinter(1, true, 1, 0x270f);
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is swallowed. If copy 2 of 3 fails, one copy has printed and the
                // method still returns normally.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same steps as Dianneijiezhang, using the Gukeshouyi layout defined in this namespace.
        /// </summary>
        public void Shuoyi(List<ModelPrint> models, int fenshu)
        {
            try
            {
                using (Gukeshouyi report = new Gukeshouyi())
                {
                    report.SetDataSource(models);
                    for (int i = 0; i < fenshu; i++)
                    {
                        report.PrintToPrinter(1, true, 1, 0x270f);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same steps with the VipSoft Vipbanka layout.
        /// </summary>
        public void Banka(List<ModelPrint> models, int fenshu)
        {
            try
            {
                using (Valnoria.VipSoft.Vipbanka report = new Valnoria.VipSoft.Vipbanka())
                {
                    report.SetDataSource(models);
                    for (int i = 0; i < fenshu; i++)
                    {
                        report.PrintToPrinter(1, true, 1, 0x270f);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same steps with the VipSoft VipCardReport layout.
        /// </summary>
        public void Buka(List<ModelPrint> models, int fenshu)
        {
            try
            {
                using (Valnoria.VipSoft.VipCardReport report = new Valnoria.VipSoft.VipCardReport())
                {
                    report.SetDataSource(models);
                    for (int i = 0; i < fenshu; i++)
                    {
                        report.PrintToPrinter(1, true, 1, 0x270f);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same steps with the VipSoft VipChongzhi layout.
        /// </summary>
        public void Chongzhi(List<ModelPrint> models, int fenshu)
        {
            try
            {
                using (Valnoria.VipSoft.VipChongzhi report = new Valnoria.VipSoft.VipChongzhi())
                {
                    report.SetDataSource(models);
                    for (int i = 0; i < fenshu; i++)
                    {
                        report.PrintToPrinter(1, true, 1, 0x270f);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same steps with the VipSoft VipTuika layout; CachedVipTuika creates the same class.
        /// </summary>
        public void Tuika(List<ModelPrint> models, int fenshu)
        {
            try
            {
                using (Valnoria.VipSoft.VipTuika report = new Valnoria.VipSoft.VipTuika())
                {
                    report.SetDataSource(models);
                    for (int i = 0; i < fenshu; i++)
                    {
                        report.PrintToPrinter(1, true, 1, 0x270f);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same steps with the VipSoft VipQita layout; CachedVipQita creates the same class.
        /// </summary>
        public void Qita(List<ModelPrint> models, int fenshu)
        {
            try
            {
                using (Valnoria.VipSoft.VipQita report = new Valnoria.VipSoft.VipQita())
                {
                    report.SetDataSource(models);
                    for (int i = 0; i < fenshu; i++)
                    {
                        report.PrintToPrinter(1, true, 1, 0x270f);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same steps with GarmentRefundReport, which is named here without a namespace prefix.
        /// </summary>
        public void Yiwutuikuai(List<ModelPrint> models, int fenshu)
        {
            try
            {
                using (GarmentRefundReport report = new GarmentRefundReport())
                {
                    report.SetDataSource(models);
                    for (int i = 0; i < fenshu; i++)
                    {
                        report.PrintToPrinter(1, true, 1, 0x270f);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same steps with the VipSoft VipRefundReport layout.
        /// </summary>
        public void Tuikuai(List<ModelPrint> models, int fenshu)
        {
            try
            {
                using (Valnoria.VipSoft.VipRefundReport report = new Valnoria.VipSoft.VipRefundReport())
                {
                    report.SetDataSource(models);
                    for (int i = 0; i < fenshu; i++)
                    {
                        report.PrintToPrinter(1, true, 1, 0x270f);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same steps with VipConsumptionReport, the class that CachedVipxiaofei also creates.
        /// </summary>
        public void Xiaofei(List<ModelPrint> models, int fenshu)
        {
            try
            {
                using (Valnoria.VipSoft.VipConsumptionReport report = new Valnoria.VipSoft.VipConsumptionReport())
                {
                    report.SetDataSource(models);
                    for (int i = 0; i < fenshu; i++)
                    {
                        report.PrintToPrinter(1, true, 1, 0x270f);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same steps with the VipSoft RefundSlipReport layout.
        /// </summary>
        public void Sktuikuaiba(List<ModelPrint> models, int fenshu)
        {
            try
            {
                using (Valnoria.VipSoft.RefundSlipReport report = new Valnoria.VipSoft.RefundSlipReport())
                {
                    report.SetDataSource(models);
                    for (int i = 0; i < fenshu; i++)
                    {
                        report.PrintToPrinter(1, true, 1, 0x270f);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same steps with the VipSoft ConsumptionReport layout, which is a different class from
        /// VipConsumptionReport.
        /// </summary>
        public void Sankexiaofei(List<ModelPrint> models, int fenshu)
        {
            try
            {
                using (Valnoria.VipSoft.ConsumptionReport report = new Valnoria.VipSoft.ConsumptionReport())
                {
                    report.SetDataSource(models);
                    for (int i = 0; i < fenshu; i++)
                    {
                        report.PrintToPrinter(1, true, 1, 0x270f);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Prints a report the caller has built, so the caller chooses the layout. After the last
        /// copy prints, rep is disposed here, so the caller must not use it again.
        /// </summary>
        public void Print(List<ModelPrint> models, ReportClass rep, int fenshu)
        {
            try
            {
                // A null rep throws here and is handled by the message box like any other failure.
                rep.SetDataSource(models);
                for (int i = 0; i < fenshu; i++)
                {
                    rep.PrintToPrinter(1, true, 1, 0x270f);
                }
                rep.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same steps with the XiyiSoft XiyiReport layout.
        /// </summary>
        public void FYiwusongxi(List<ModelPrint> models, int fenshu)
        {
            try
            {
                using (Valnoria.XiyiSoft.XiyiReport report = new Valnoria.XiyiSoft.XiyiReport())
                {
                    report.SetDataSource(models);
                    for (int i = 0; i < fenshu; i++)
                    {
                        report.PrintToPrinter(1, true, 1, 0x270f);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same steps with the XiyiSoft ReturnRefundReport layout.
        /// </summary>
        public void FYiwutuikuai(List<ModelPrint> models, int fenshu)
        {
            try
            {
                using (Valnoria.XiyiSoft.ReturnRefundReport report = new Valnoria.XiyiSoft.ReturnRefundReport())
                {
                    report.SetDataSource(models);
                    for (int i = 0; i < fenshu; i++)
                    {
                        report.PrintToPrinter(1, true, 1, 0x270f);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same steps with BusinessAccountReport, which is named without a namespace prefix.
        /// </summary>
        public void FYingyezhangmu(List<ModelPrint> models, int fenshu)
        {
            try
            {
                using (BusinessAccountReport report = new BusinessAccountReport())
                {
                    report.SetDataSource(models);
                    for (int i = 0; i < fenshu; i++)
                    {
                        report.PrintToPrinter(1, true, 1, 0x270f);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
