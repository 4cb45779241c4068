/*
 * Builds and sends weighing-total reports to a serial printer, keeps the feedback option-board
 * over/under limits in step with the current product, refreshes whichever screen is showing, and
 * checks version folders and Version.ini files. Both report methods send to one port only, picked
 * by the first of SerialCOM1Mode, SerialCOM3Mode and SerialCOM4Mode that equals 3. The feedback
 * methods share CurrentFeedbackItem and CurrentSystemParameter2: UpdateFeedbackData turns pass
 * target plus deviation into limits, and UpdateFeedbackDeviation turns limits back into
 * deviations. UpdateScreen runs those two in that order before it dispatches on
 * CurrentSystemStatus.CurrentDisplay.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Runtime.Remoting.Messaging;
using System.Timers;
using System.Windows.Forms;

namespace ITC81DB.Forms
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Sends the full total report, with per-class counts, weights, means, ratios, pass spread,
        /// standard deviation and totals. Each line goes out as its own transfer call that begins
        /// with "\n", so the printed order is the call order. If no port is in mode 3, nothing is
        /// sent.
        /// </summary>
        public void PrintingWeight(WeightData data, ProductItem pItem)
        {
            // The else-if chain gives COM1 priority over COM3, and COM3 over COM4. With COM1 and
            // COM4 both in mode 3, only COM1 gets the report.
            if (SystemConfig1.SerialCOM1Mode == 3)
            {
                TransferSerialCOM1("\n################################");
                TransferSerialCOM1("\n           TOTAL  PRINT         ");
                TransferSerialCOM1("\n################################");
                // The part line prints the product Number, not its Name. PrintingWeight2 prints
                // both.
                TransferSerialCOM1(string.Format("\nPART       = {0}", pItem.Number));
                // Start and stop times use a fixed 24-hour "yyyy-MM-dd HH:mm:ss" layout, so
                // printouts don't change with culture date settings.
                TransferSerialCOM1(string.Format("\nSTART      = {0}", data.StartTime.ToString("yyyy-MM-dd HH:mm:ss")));
                TransferSerialCOM1(string.Format("\nEND        = {0}", data.StopTime.ToString("yyyy-MM-dd HH:mm:ss")));
                // Product range values are strings. StringToDecimalPlaces applies
                // SystemConfig1.DecimalPlaces, and the configured unit is appended straight after
                // with no space.
                TransferSerialCOM1(string.Format("\n\nUNDER      = {0}{1}", Helper.StringToDecimalPlaces(pItem.UnderRange, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                TransferSerialCOM1(string.Format("\n COUNT     = {0}", data.UnderCount));
                // Unless the unit is "oz", the total uses the KG property with a fixed "kg"
                // suffix, even when the other lines of this section show the configured unit. With
                // "oz", the plain sum is printed with "oz".
                if (SystemConfig1.Unit != "oz")
                {
                    TransferSerialCOM1(string.Format("\n TOTAL.WT  = {0}kg", data.UnderSumWeightKG));
                }
                else
                {
                    TransferSerialCOM1(string.Format("\n TOTAL.WT  = {0}oz", data.UnderSumWeight));
                }
                // Means are doubles formatted by DoubleToString to the configured decimal places,
                // unlike the ratio on the next line, which uses default formatting.
                TransferSerialCOM1(string.Format("\n MEAN      = {0}{1}", Helper.DoubleToString(data.UnderAverage, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                TransferSerialCOM1(string.Format("\n RATIO     = {0}%", data.UnderRatio));
                TransferSerialCOM1(string.Format("\n\nPASS       = {0}{1}", Helper.StringToDecimalPlaces(pItem.PassRange, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                TransferSerialCOM1(string.Format("\n COUNT     = {0}", data.PassCount));
                if (SystemConfig1.Unit != "oz")
                {
                    TransferSerialCOM1(string.Format("\n TOTAL.WT  = {0}kg", data.PassSumWeightKG));
                }
                else
                {
                    TransferSerialCOM1(string.Format("\n TOTAL.WT  = {0}oz", data.PassSumWeight));
                }
                TransferSerialCOM1(string.Format("\n MEAN      = {0}{1}", Helper.DoubleToString(data.PassAverage, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                TransferSerialCOM1(string.Format("\n RATIO     = {0}%", data.PassRatio));
                // Max, min and their difference appear only in the pass section. Under and over
                // have no spread lines.
                TransferSerialCOM1(string.Format("\n MAX.WT    = {0}{1}", Helper.DoubleToString(data.PassMaxWeight, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                TransferSerialCOM1(string.Format("\n MIN.WT    = {0}{1}", Helper.DoubleToString(data.PassMinWeight, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                TransferSerialCOM1(string.Format("\n RANGE     = {0}{1}", Helper.DoubleToString(data.MaxMinusMinWeight, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                TransferSerialCOM1(string.Format("\n\nOVER       = {0}{1}", Helper.StringToDecimalPlaces(pItem.OverRange, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                TransferSerialCOM1(string.Format("\n COUNT     = {0}", data.OverCount));
                if (SystemConfig1.Unit != "oz")
                {
                    TransferSerialCOM1(string.Format("\n TOTAL.WT  = {0}kg", data.OverSumWeightKG));
                }
                else
                {
                    TransferSerialCOM1(string.Format("\n TOTAL.WT  = {0}oz", data.OverSumWeight));
                }
                TransferSerialCOM1(string.Format("\n MEAN      = {0}{1}", Helper.DoubleToString(data.OverAverage, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                TransferSerialCOM1(string.Format("\n RATIO     = {0}%", data.OverRatio));
                TransferSerialCOM1(string.Format("\n\nTARE       = {0}{1}", Helper.StringToDecimalPlaces(pItem.TareRange, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                // This section combines over and under rejects: TotalUnderOverCount and NGAverage.
                TransferSerialCOM1(string.Format("\n\nFAULTY(WEIGHT NG : Over+Under)"));
                TransferSerialCOM1(string.Format("\n COUNT     = {0}", data.TotalUnderOverCount));
                TransferSerialCOM1(string.Format("\n MEAN      = {0}{1}", Helper.DoubleToString(data.NGAverage, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                // The "0.0000" custom format rounds to four decimals, e.g. 0.12345 becomes
                // "0.1235". A NaN deviation formats as the culture's NaN symbol instead.
                string standardDev = string.Format("\n\nSD(O+P+U)  = {0:0.0000}", data.StandardDeviation);
                // When the formatted text ends with "NaN", a fixed zero line is sent in its place,
                // so the printout always shows a number in this field.
                if (standardDev.EndsWith("NaN"))
                {
                    TransferSerialCOM1("\n\nSD(O+P+U)  = 0.0000");
                }
                else
                {
                    TransferSerialCOM1(standardDev);
                }
                TransferSerialCOM1(string.Format("\n\nOTHER FAULTY(ExNG)"));
                // ExNGCount is reported apart from the over+under reject count above.
                TransferSerialCOM1(string.Format("\n COUNT     = {0}", data.ExNGCount));
                TransferSerialCOM1(string.Format("\n\nTOTAL.COUNT = {0}", data.TotalCount));
                // The grand total follows the same unit rule as the per-class totals: KG property
                // with "kg" unless the unit is "oz".
                if (SystemConfig1.Unit != "oz")
                {
                    TransferSerialCOM1(string.Format("\nTOTAL.WT    = {0}kg", data.TotalWeightKG));
                }
                else
                {
                    TransferSerialCOM1(string.Format("\nTOTAL.WT    = {0}oz", data.TotalWeight));
                }
                // The closing banner ends with several newlines, so the report ends with blank
                // lines after the last row of hashes.
                TransferSerialCOM1("\n################################\n\n\n\n");
            }
            else if (SystemConfig1.SerialCOM3Mode == 3)
            {
                // This block is the same report as the COM1 block, sent through
                // TransferSerialCOM3. Any change to the layout must be made in all three port
                // blocks.
                TransferSerialCOM3("\n################################");
                TransferSerialCOM3("\n           TOTAL  PRINT         ");
                TransferSerialCOM3("\n################################");
                TransferSerialCOM3(string.Format("\nPART       = {0}", pItem.Number));
                TransferSerialCOM3(string.Format("\nSTART      = {0}", data.StartTime.ToString("yyyy-MM-dd HH:mm:ss")));
                TransferSerialCOM3(string.Format("\nEND        = {0}", data.StopTime.ToString("yyyy-MM-dd HH:mm:ss")));
                TransferSerialCOM3(string.Format("\n\nUNDER      = {0}{1}", Helper.StringToDecimalPlaces(pItem.UnderRange, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                TransferSerialCOM3(string.Format("\n COUNT     = {0}", data.UnderCount));
                if (SystemConfig1.Unit != "oz")
                {
                    TransferSerialCOM3(string.Format("\n TOTAL.WT  = {0}kg", data.UnderSumWeightKG));
                }
                else
                {
                    TransferSerialCOM3(string.Format("\n TOTAL.WT  = {0}oz", data.UnderSumWeight));
                }
                TransferSerialCOM3(string.Format("\n MEAN      = {0}{1}", Helper.DoubleToString(data.UnderAverage, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                TransferSerialCOM3(string.Format("\n RATIO     = {0}%", data.UnderRatio));
                TransferSerialCOM3(string.Format("\n\nPASS       = {0}{1}", Helper.StringToDecimalPlaces(pItem.PassRange, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                TransferSerialCOM3(string.Format("\n COUNT     = {0}", data.PassCount));
                if (SystemConfig1.Unit != "oz")
                {
                    TransferSerialCOM3(string.Format("\n TOTAL.WT  = {0}kg", data.PassSumWeightKG));
                }
                else
                {
                    TransferSerialCOM3(string.Format("\n TOTAL.WT  = {0}oz", data.PassSumWeight));
                }
                TransferSerialCOM3(string.Format("\n MEAN      = {0}{1}", Helper.DoubleToString(data.PassAverage, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                TransferSerialCOM3(string.Format("\n RATIO     = {0}%", data.PassRatio));
                TransferSerialCOM3(string.Format("\n MAX.WT    = {0}{1}", Helper.DoubleToString(data.PassMaxWeight, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                TransferSerialCOM3(string.Format("\n MIN.WT    = {0}{1}", Helper.DoubleToString(data.PassMinWeight, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                TransferSerialCOM3(string.Format("\n RANGE     = {0}{1}", Helper.DoubleToString(data.MaxMinusMinWeight, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                TransferSerialCOM3(string.Format("\n\nOVER       = {0}{1}", Helper.StringToDecimalPlaces(pItem.OverRange, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                TransferSerialCOM3(string.Format("\n COUNT     = {0}", data.OverCount));
                if (SystemConfig1.Unit != "oz")
                {
                    TransferSerialCOM3(string.Format("\n TOTAL.WT  = {0}kg", data.OverSumWeightKG));
                }
                else
                {
                    TransferSerialCOM3(string.Format("\n TOTAL.WT  = {0}oz", data.OverSumWeight));
                }
                TransferSerialCOM3(string.Format("\n MEAN      = {0}{1}", Helper.DoubleToString(data.OverAverage, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                TransferSerialCOM3(string.Format("\n RATIO     = {0}%", data.OverRatio));
                TransferSerialCOM3(string.Format("\n\nTARE       = {0}{1}", Helper.StringToDecimalPlaces(pItem.TareRange, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                TransferSerialCOM3(string.Format("\n\nFAULTY(WEIGHT NG : Over+Under)"));
                TransferSerialCOM3(string.Format("\n COUNT     = {0}", data.TotalUnderOverCount));
                TransferSerialCOM3(string.Format("\n MEAN      = {0}{1}", Helper.DoubleToString(data.NGAverage, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                // Same NaN substitution as in the COM1 block.
                string standardDev = string.Format("\n\nSD(O+P+U)  = {0:0.0000}", data.StandardDeviation);
                if (standardDev.EndsWith("NaN"))
                {
                    TransferSerialCOM3("\n\nSD(O+P+U)  = 0.0000");
                }
                else
                {
                    TransferSerialCOM3(standardDev);
                }
                TransferSerialCOM3(string.Format("\n\nOTHER FAULTY(ExNG)"));
                TransferSerialCOM3(string.Format("\n COUNT     = {0}", data.ExNGCount));
                TransferSerialCOM3(string.Format("\n\nTOTAL.COUNT = {0}", data.TotalCount));
                if (SystemConfig1.Unit != "oz")
                {
                    TransferSerialCOM3(string.Format("\nTOTAL.WT    = {0}kg", data.TotalWeightKG));
                }
                else
                {
                    TransferSerialCOM3(string.Format("\nTOTAL.WT    = {0}oz", data.TotalWeight));
                }
                TransferSerialCOM3("\n################################\n\n\n\n");
            }
            else if (SystemConfig1.SerialCOM4Mode == 3)
            {
                // This block is the same report again, for COM4, and is reached only when neither
                // COM1 nor COM3 is in mode 3.
                TransferSerialCOM4("\n################################");
                TransferSerialCOM4("\n           TOTAL  PRINT         ");
                TransferSerialCOM4("\n################################");
                TransferSerialCOM4(string.Format("\nPART       = {0}", pItem.Number));
                TransferSerialCOM4(string.Format("\nSTART      = {0}", data.StartTime.ToString("yyyy-MM-dd HH:mm:ss")));
                TransferSerialCOM4(string.Format("\nEND        = {0}", data.StopTime.ToString("yyyy-MM-dd HH:mm:ss")));
                TransferSerialCOM4(string.Format("\n\nUNDER      = {0}{1}", Helper.StringToDecimalPlaces(pItem.UnderRange, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                TransferSerialCOM4(string.Format("\n COUNT     = {0}", data.UnderCount));
                if (SystemConfig1.Unit != "oz")
                {
                    TransferSerialCOM4(string.Format("\n TOTAL.WT  = {0}kg", data.UnderSumWeightKG));
                }
                else
                {
                    TransferSerialCOM4(string.Format("\n TOTAL.WT  = {0}oz", data.UnderSumWeight));
                }
                TransferSerialCOM4(string.Format("\n MEAN      = {0}{1}", Helper.DoubleToString(data.UnderAverage, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                TransferSerialCOM4(string.Format("\n RATIO     = {0}%", data.UnderRatio));
                TransferSerialCOM4(string.Format("\n\nPASS       = {0}{1}", Helper.StringToDecimalPlaces(pItem.PassRange, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                TransferSerialCOM4(string.Format("\n COUNT     = {0}", data.PassCount));
                if (SystemConfig1.Unit != "oz")
                {
                    TransferSerialCOM4(string.Format("\n TOTAL.WT  = {0}kg", data.PassSumWeightKG));
                }
                else
                {
                    TransferSerialCOM4(string.Format("\n TOTAL.WT  = {0}oz", data.PassSumWeight));
                }
                TransferSerialCOM4(string.Format("\n MEAN      = {0}{1}", Helper.DoubleToString(data.PassAverage, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                TransferSerialCOM4(string.Format("\n RATIO     = {0}%", data.PassRatio));
                TransferSerialCOM4(string.Format("\n MAX.WT    = {0}{1}", Helper.DoubleToString(data.PassMaxWeight, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                TransferSerialCOM4(string.Format("\n MIN.WT    = {0}{1}", Helper.DoubleToString(data.PassMinWeight, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                TransferSerialCOM4(string.Format("\n RANGE     = {0}{1}", Helper.DoubleToString(data.MaxMinusMinWeight, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                TransferSerialCOM4(string.Format("\n\nOVER       = {0}{1}", Helper.StringToDecimalPlaces(pItem.OverRange, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                TransferSerialCOM4(string.Format("\n COUNT     = {0}", data.OverCount));
                if (SystemConfig1.Unit != "oz")
                {
                    TransferSerialCOM4(string.Format("\n TOTAL.WT  = {0}kg", data.OverSumWeightKG));
                }
                else
                {
                    TransferSerialCOM4(string.Format("\n TOTAL.WT  = {0}oz", data.OverSumWeight));
                }
                TransferSerialCOM4(string.Format("\n MEAN      = {0}{1}", Helper.DoubleToString(data.OverAverage, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                TransferSerialCOM4(string.Format("\n RATIO     = {0}%", data.OverRatio));
                TransferSerialCOM4(string.Format("\n\nTARE       = {0}{1}", Helper.StringToDecimalPlaces(pItem.TareRange, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                TransferSerialCOM4(string.Format("\n\nFAULTY(WEIGHT NG : Over+Under)"));
                TransferSerialCOM4(string.Format("\n COUNT     = {0}", data.TotalUnderOverCount));
                TransferSerialCOM4(string.Format("\n MEAN      = {0}{1}", Helper.DoubleToString(data.NGAverage, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                // Same NaN substitution as in the other two port blocks.
                string standardDev = string.Format("\n\nSD(O+P+U)  = {0:0.0000}", data.StandardDeviation);
                if (standardDev.EndsWith("NaN"))
                {
                    TransferSerialCOM4("\n\nSD(O+P+U)  = 0.0000");
                }
                else
                {
                    TransferSerialCOM4(standardDev);
                }
                TransferSerialCOM4(string.Format("\n\nOTHER FAULTY(ExNG)"));
                TransferSerialCOM4(string.Format("\n COUNT     = {0}", data.ExNGCount));
                TransferSerialCOM4(string.Format("\n\nTOTAL.COUNT = {0}", data.TotalCount));
                if (SystemConfig1.Unit != "oz")
                {
                    TransferSerialCOM4(string.Format("\nTOTAL.WT    = {0}kg", data.TotalWeightKG));
                }
                else
                {
                    TransferSerialCOM4(string.Format("\nTOTAL.WT    = {0}oz", data.TotalWeight));
                }
                TransferSerialCOM4("\n################################\n\n\n\n");
            }
        }

        /// <summary>
        /// Sends a shorter total report that adds part name and lot number. It keeps only the
        /// range, count and pass average lines, with no weight totals, ratios, spread, standard
        /// deviation or reject sections. Port selection follows the same COM1, COM3, COM4 priority
        /// as PrintingWeight.
        /// </summary>
        public void PrintingWeight2(WeightData data, ProductItem pItem)
        {
            if (SystemConfig1.SerialCOM1Mode == 3)
            {
                TransferSerialCOM1("\n################################");
                TransferSerialCOM1("\n           TOTAL  PRINT         ");
                TransferSerialCOM1("\n################################");
                TransferSerialCOM1(string.Format("\nPART NAME  = {0}", pItem.Name));
                TransferSerialCOM1(string.Format("\nPART No.   = {0}", pItem.Number));
                TransferSerialCOM1(string.Format("\nLOT No.    = {0}", pItem.LotNo));
                TransferSerialCOM1(string.Format("\nSTART      = {0}", data.StartTime.ToString("yyyy-MM-dd HH:mm:ss")));
                TransferSerialCOM1(string.Format("\nEND        = {0}", data.StopTime.ToString("yyyy-MM-dd HH:mm:ss")));

                TransferSerialCOM1(string.Format("\n\nUNDER      = {0}{1}", Helper.StringToDecimalPlaces(pItem.UnderRange, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                TransferSerialCOM1(string.Format("\n COUNT     = {0}", data.UnderCount));
                TransferSerialCOM1(string.Format("\n\nPASS       = {0}{1}", Helper.StringToDecimalPlaces(pItem.PassRange, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                TransferSerialCOM1(string.Format("\n COUNT     = {0}", data.PassCount));
                // Pass is the only class in this report with an average line, labelled AVG here
                // rather than MEAN.
                TransferSerialCOM1(string.Format("\n AVG       = {0}{1}", Helper.DoubleToString(data.PassAverage, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                TransferSerialCOM1(string.Format("\n\nOVER       = {0}{1}", Helper.StringToDecimalPlaces(pItem.OverRange, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                TransferSerialCOM1(string.Format("\n COUNT     = {0}", data.OverCount));
                TransferSerialCOM1(string.Format("\n\nTARE       = {0}{1}", Helper.StringToDecimalPlaces(pItem.TareRange, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                // This label has no space before "=", unlike "TOTAL.COUNT = " in PrintingWeight.
                // Anything that parses the printout must match each layout separately.
                TransferSerialCOM1(string.Format("\n\nTOTAL.COUNT= {0}", data.TotalCount));
                TransferSerialCOM1("\n################################\n\n\n\n");
            }
            else if (SystemConfig1.SerialCOM3Mode == 3)
            {
                // Same short report for COM3. Keep it in step with the COM1 and COM4 blocks.
                TransferSerialCOM3("\n################################");
                TransferSerialCOM3("\n           TOTAL  PRINT         ");
                TransferSerialCOM3("\n################################");
                TransferSerialCOM3(string.Format("\nPART NAME  = {0}", pItem.Name));
                TransferSerialCOM3(string.Format("\nPART No.   = {0}", pItem.Number));
                TransferSerialCOM3(string.Format("\nLOT No.    = {0}", pItem.LotNo));
                TransferSerialCOM3(string.Format("\nSTART      = {0}", data.StartTime.ToString("yyyy-MM-dd HH:mm:ss")));
                TransferSerialCOM3(string.Format("\nEND        = {0}", data.StopTime.ToString("yyyy-MM-dd HH:mm:ss")));

                TransferSerialCOM3(string.Format("\n\nUNDER      = {0}{1}", Helper.StringToDecimalPlaces(pItem.UnderRange, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                TransferSerialCOM3(string.Format("\n COUNT     = {0}", data.UnderCount));
                TransferSerialCOM3(string.Format("\n\nPASS       = {0}{1}", Helper.StringToDecimalPlaces(pItem.PassRange, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                TransferSerialCOM3(string.Format("\n COUNT     = {0}", data.PassCount));
                TransferSerialCOM3(string.Format("\n AVG       = {0}{1}", Helper.DoubleToString(data.PassAverage, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                TransferSerialCOM3(string.Format("\n\nOVER       = {0}{1}", Helper.StringToDecimalPlaces(pItem.OverRange, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                TransferSerialCOM3(string.Format("\n COUNT     = {0}", data.OverCount));
                TransferSerialCOM3(string.Format("\n\nTARE       = {0}{1}", Helper.StringToDecimalPlaces(pItem.TareRange, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                TransferSerialCOM3(string.Format("\n\nTOTAL.COUNT= {0}", data.TotalCount));
                TransferSerialCOM3("\n################################\n\n\n\n");
            }
            else if (SystemConfig1.SerialCOM4Mode == 3)
            {
                // Same short report for COM4, used only when COM1 and COM3 are not in mode 3.
                TransferSerialCOM4("\n################################");
                TransferSerialCOM4("\n           TOTAL  PRINT         ");
                TransferSerialCOM4("\n################################");
                TransferSerialCOM4(string.Format("\nPART NAME  = {0}", pItem.Name));
                TransferSerialCOM4(string.Format("\nPART No.   = {0}", pItem.Number));
                TransferSerialCOM4(string.Format("\nLOT No.    = {0}", pItem.LotNo));
                TransferSerialCOM4(string.Format("\nSTART      = {0}", data.StartTime.ToString("yyyy-MM-dd HH:mm:ss")));
                TransferSerialCOM4(string.Format("\nEND        = {0}", data.StopTime.ToString("yyyy-MM-dd HH:mm:ss")));

                TransferSerialCOM4(string.Format("\n\nUNDER      = {0}{1}", Helper.StringToDecimalPlaces(pItem.UnderRange, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                TransferSerialCOM4(string.Format("\n COUNT     = {0}", data.UnderCount));
                TransferSerialCOM4(string.Format("\n\nPASS       = {0}{1}", Helper.StringToDecimalPlaces(pItem.PassRange, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                TransferSerialCOM4(string.Format("\n COUNT     = {0}", data.PassCount));
                TransferSerialCOM4(string.Format("\n AVG       = {0}{1}", Helper.DoubleToString(data.PassAverage, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                TransferSerialCOM4(string.Format("\n\nOVER       = {0}{1}", Helper.StringToDecimalPlaces(pItem.OverRange, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                TransferSerialCOM4(string.Format("\n COUNT     = {0}", data.OverCount));
                TransferSerialCOM4(string.Format("\n\nTARE       = {0}{1}", Helper.StringToDecimalPlaces(pItem.TareRange, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                TransferSerialCOM4(string.Format("\n\nTOTAL.COUNT= {0}", data.TotalCount));
                TransferSerialCOM4("\n################################\n\n\n\n");
            }
        }

        /// <summary>
        /// Works only while feedback is in use. It sets the OPT1 over and under limits on the given
        /// parameter, saves the parameter, and writes both limits to the main board. The feedback
        /// display is refreshed in every case, whether or not feedback is in use.
        /// </summary>
        public void UpdateFeedbackData(ProductItem item, SystemParameter2 parameter)
        {
            if (ChildFormMainDisplay.MainFeedback.IsUsingFeedback())
            {
                int parameterOPT1;
                string parameterOPT1Hex = "";
                // In weight-setting mode ("1"), each limit is the pass target plus a signed
                // deviation. For example, PassRangeInt 1000 with over deviation 20 gives "1020",
                // and under deviation -20 gives "980". In any other mode, the product's own over
                // and under range strings are copied.
                if (parameter.OPT1IsWeightSetting == "1")
                {
                    parameterOPT1 = item.PassRangeInt + CurrentFeedbackItem.OverRangeDeviationInt;

                    // A sum of zero or less is clamped to "0". UpdateFeedbackDeviation then
                    // recalculates deviations, but it reads CurrentProductItem and
                    // CurrentSystemParameter2, not this method's arguments. When they are the same
                    // objects, as in UpdateScreen, it sees the clamped value.
                    if (parameterOPT1 <= 0)
                    {
                        parameter.OPT1OverRange = "0";
                        UpdateFeedbackDeviation(CurrentProductItem, CurrentSystemParameter2);
                    }
                    else
                    {
                        // The sum is computed again here, not taken from parameterOPT1. Both
                        // expressions must stay identical.
                        parameter.OPT1OverRange = (item.PassRangeInt + CurrentFeedbackItem.OverRangeDeviationInt).ToString();
                    }

                    // parameterOPT1 is reused for the under limit, so its over value is gone from
                    // here on.
                    parameterOPT1 = item.PassRangeInt + CurrentFeedbackItem.UnderRangeDeviationInt;

                    // Same clamp-and-recalculate rule as for the over limit.
                    if (parameterOPT1 <= 0)
                    {
                        parameter.OPT1UnderRange = "0";
                        UpdateFeedbackDeviation(CurrentProductItem, CurrentSystemParameter2);
                    }
                    else
                    {
                        parameter.OPT1UnderRange = (item.PassRangeInt + CurrentFeedbackItem.UnderRangeDeviationInt).ToString();
                    }
                }
                else
                {
                    parameter.OPT1OverRange = item.OverRange;
                    parameter.OPT1UnderRange = item.UnderRange;
                }

                // The over limit is never left below the pass target. For example, pass 1000 with
                // an over limit of 980 becomes "1000". The under limit has no matching check
                // against the pass target.
                if (parameter.OPT1OverRangeInt < item.PassRangeInt)
                {
                    parameter.OPT1OverRange = item.PassRange;
                }

                // Save to Configuration Parameter
                SaveSystemParameter2File(parameter);

                // CommunicationAddress.OPT1OverRange
                parameterOPT1Hex = Helper.StringZeroFillDigits7(parameter.OPT1OverRange);
                // The main board receives the same strings that were just saved to the parameter
                // file, zero-filled to seven digits by the helper, so the file and the board hold
                // matching limits. Over is written before under.
                TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.OPT1OverRange, parameterOPT1Hex);

                // CommunicationAddress.OPT1UnderRange
                parameterOPT1Hex = Helper.StringZeroFillDigits7(parameter.OPT1UnderRange);
                TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.OPT1UnderRange, parameterOPT1Hex);
            }

            // This refresh is outside the feedback check, so it runs even when feedback is off.
            ChildFormMainDisplay.MainFeedback.DisplayRefresh(CurrentSystemStatus);
        }

        /// <summary>
        /// Converts the current OPT1 limits back into deviations using the feedback control's
        /// CaculateDeviation. The string results are stored on CurrentFeedbackItem, where
        /// UpdateFeedbackData reads them as OverRangeDeviationInt and UnderRangeDeviationInt on its
        /// next run.
        /// </summary>
        public void UpdateFeedbackDeviation(ProductItem item, SystemParameter2 parameter)
        {
            string deviation = "";

            // Over and under are converted separately, each from the integer form of its own limit
            // on the given parameter.
            deviation = ChildFormMainDisplay.MainFeedback.CaculateDeviation(parameter.OPT1OverRangeInt);
            CurrentFeedbackItem.OverRangeDeviation = deviation;

            deviation = ChildFormMainDisplay.MainFeedback.CaculateDeviation(parameter.OPT1UnderRangeInt);
            CurrentFeedbackItem.UnderRangeDeviation = deviation;

            // The display is redrawn after both deviations are stored, so it never shows one new
            // value next to one old value.
            ChildFormMainDisplay.MainFeedback.DisplayRefresh(CurrentSystemStatus);
        }

        /// <summary>
        /// Refreshes the product shown on whichever screen is current. Feedback limits and
        /// deviations are updated first, so any display that reads them sees current values.
        /// </summary>
        private void UpdateScreen()
        {
            //Feedback
            if (ChildFormMainDisplay.MainFeedback.IsUsingFeedback())
            {
                // Data comes before deviation: limits are built from the stored deviations, and
                // then deviations are recalculated from the limits just written, including any
                // clamp to zero or raise to the pass target.
                UpdateFeedbackData(CurrentProductItem, CurrentSystemParameter2);
                UpdateFeedbackDeviation(CurrentProductItem, CurrentSystemParameter2);
            }

            // Each display kind updates only its own panel. The final else covers every display
            // not listed, by updating the judgment panels.
            if (CurrentSystemStatus.CurrentDisplay == DataStore.DisplayStore.MainDisplay)
            {
                if (ChildFormMainDisplay != null)
                {
                    // The main display is given equipment status, product and CurrentWeightData.
                    // The other panels are given no weight data.
                    ChildFormMainDisplay.UpdateCurrentProductDisplay(
                       CurrentSystemStatus.Equipment, CurrentProductItem, CurrentWeightData);
                }

                ChildFormMainDisplay.UpdateModbusScreen();
            }
            else if (CurrentSystemStatus.CurrentDisplay == DataStore.DisplayStore.SystemSorterSetting)
            {
                // The sorter setting panel is updated only when it has been created.
                if (ChildFormMenu.CenterSystemSorterSetting != null)
                {
                    ChildFormMenu.CenterSystemSorterSetting.UpdateCurrentProductDisplay(
                        CurrentSystemStatus.Equipment, CurrentProductItem);
                }
            }
            else if (CurrentSystemStatus.CurrentDisplay == DataStore.DisplayStore.ConfiOptionBoard2)
            {
                if (ChildFormMenu.CenterConfiOptionBoard.ControlOPT2 != null)
                {
                    // The option-board panel is given both system parameter objects along with the
                    // product, because OPT1 limits live in CurrentSystemParameter2.
                    ChildFormMenu.CenterConfiOptionBoard.ControlOPT2.UpdateCurrentProductDisplay(
                        CurrentProductItem, CurrentSystemParameter1, CurrentSystemParameter2);
                }
            }
            else if (CurrentSystemStatus.CurrentDisplay == DataStore.DisplayStore.SystemJudgmentAuto)
            {
                // While the automatic judgment screen is showing, a product change sends Stop to
                // the main board before any display is touched. The panel then shown on top is the
                // manual judgment panel.
                TransferData(CommunicationCommand.Stop, CommunicationID.MainBoard);

                if (SystemConfig3.IsStartStopLog)
                {
                    // The log line is written only when start/stop logging is enabled. Its
                    // timestamp uses the same fixed format as the printed reports.
                    smartFileStartStopLog.WriteString(string.Format("Send Stop ({0:yyyy-MM-dd HH:mm:ss}): FormMain-UpdateFeedbackDeviation", DateTime.Now));
                }

                if (ChildFormMenu != null)
                {
                    // Equipment status is refreshed on the menu so it reflects the state after the
                    // Stop request.
                    ChildFormMenu.UpdateEquipmentStatusDisplay(CurrentSystemStatus.Equipment);
                }

                // Refresh screen
                ChildFormMenu.CenterSystemJudgmentManual.DisplayRefresh(CurrentSystemStatus);
                // The manual judgment panel is refreshed and then raised to the front. This
                // replaces the automatic view in the menu area.
                ChildFormMenu.CenterSystemJudgmentManual.BringToFront();
            }
            else
            {
                // Any other display updates each of the three judgment panels that has been
                // created. Each panel is checked for null on its own, so a missing panel doesn't
                // stop the others.
                if (ChildFormMenu.CenterSystemJudgmentSelect != null)
                {
                    ChildFormMenu.CenterSystemJudgmentSelect.UpdateCurrentProductDisplay(
                        CurrentSystemStatus.Equipment, CurrentProductItem);
                }

                if (ChildFormMenu.CenterSystemJudgmentManual != null)
                {
                    ChildFormMenu.CenterSystemJudgmentManual.UpdateCurrentProductDisplay(
                        CurrentSystemStatus.Equipment, CurrentProductItem);
                }

                if (ChildFormMenu.CenterSystemJudgmentUpdown != null)
                {
                    ChildFormMenu.CenterSystemJudgmentUpdown.UpdateCurrentProductDisplay(
                        CurrentSystemStatus.Equipment, CurrentProductItem);
                }
            }
        }

        /// <summary>
        /// Returns true only if the directory at PathPreVersionFolder exists, with no attempt to
        /// create it.
        /// </summary>
        private bool CheckPreVersionFolder()
        {
            bool isExist = false;
            DirectoryInfo info = new DirectoryInfo(PathPreVersionFolder);

            if (!info.Exists)
            {
                isExist = false;
            }
            else
            {
                isExist = true;
            }

            return isExist;
        }

        /// <summary>
        /// Makes sure Version.ini in the launch run folder records the running program. A missing
        /// file is created with "ITC81D", DisplayVersion and ReleaseDate. An existing file has its
        /// VERSION and RELEASE keys overwritten under PROGRAMINFO.
        /// </summary>
        private void CheckCurrentVersionIniFile()
        {
            FileInfo info = new FileInfo(PathLaunchRunFolder + "Version.ini");

            if (!info.Exists)
            {
                IniFile.CreateVersionIni("ITC81D", FormMain.DisplayVersion, FormMain.ReleaseDate);
            }
            else
            {
                IniFile.GetIni("PROGRAMINFO", "VERSION", "", PathLaunchRunFolder + "Version.ini");

                // VERSION is written before RELEASE, and both are set each time this runs, so the
                // file always ends with the current build's values.
                IniFile.SetIni("PROGRAMINFO", "VERSION", FormMain.DisplayVersion, PathLaunchRunFolder + "Version.ini");
                IniFile.SetIni("PROGRAMINFO", "RELEASE", FormMain.ReleaseDate, PathLaunchRunFolder + "Version.ini");
            }
        }

        /// <summary>
        /// Returns the VERSION value from the previous version's Version.ini under PROGRAMINFO. It
        /// returns the empty string when the file is absent or when reading fails.
        /// </summary>
        private string CheckPreVersionIniFile()
        {
            string preVersion = "";

            // The empty catch turns any file or ini error into the empty-string result. Callers
            // get the same result for "no previous version" and "could not read", and cannot tell
            // them apart.
            try
            {
                FileInfo info = new FileInfo(PathPreVersionRunFolder + "Version.ini");

                if (info.Exists)
                {
                    preVersion = IniFile.GetIni("PROGRAMINFO", "VERSION", "",
                        PathPreVersionRunFolder + "Version.ini");
                }
            }
            catch
            {
            }

            return preVersion;
        }
    }
}
