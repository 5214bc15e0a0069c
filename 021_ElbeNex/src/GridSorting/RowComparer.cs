/*
 * Orders grid rows by the parsed Opp_avg_cards_seen_at_showdown cell, descending when built with 1
 * and ascending otherwise. Opp_Num_Hole_cards only gates the comparison: rows where it isn't
 * numeric sort after rows where it is. Any exception yields 0.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace GridSorting
{
    class RowComparer : IComparer
    {
        int sortDirection = 1;
        public RowComparer(int direction)
        {
            sortDirection = direction;
        }

        public int Compare(object x, object y)
        {
            DataGridViewRow DataGridViewRow1;
            DataGridViewRow DataGridViewRow2;

            try
            {
                DataGridViewRow1 = x as DataGridViewRow;
                DataGridViewRow2 = y as DataGridViewRow;


                // If neither row has a numeric Opp_Num_Hole_cards, the else branch returns 0 and
                // treats them as equal.
                if (double.TryParse(DataGridViewRow1.Cells["Opp_Num_Hole_cards"].Value.ToString(), out double parsedValue) || double.TryParse(DataGridViewRow2.Cells["Opp_Num_Hole_cards"].Value.ToString(), out parsedValue))
                {
                    // Returns 1 when only the first row fails to parse and -1 when only the second
                    // does, so non-numeric rows go last.
                    if (!double.TryParse(DataGridViewRow1.Cells["Opp_Num_Hole_cards"].Value.ToString(), out double rowValue))
                        return 1;
                    if (!double.TryParse(DataGridViewRow2.Cells["Opp_Num_Hole_cards"].Value.ToString(), out rowValue))
                        return -1;

                    try
                    {
                        if (sortDirection == 1)
                        {
                            // Example with direction 1: averages 2.5 and 3.0 give 1, so the 2.5
                            // row goes after the 3.0 row.
                            return (double.Parse(DataGridViewRow1.Cells["Opp_avg_cards_seen_at_showdown"].Value.ToString()) < double.Parse(DataGridViewRow2.Cells["Opp_avg_cards_seen_at_showdown"].Value.ToString())) ? 1 : (double.Parse(DataGridViewRow1.Cells["Opp_avg_cards_seen_at_showdown"].Value.ToString()) == double.Parse(DataGridViewRow2.Cells["Opp_avg_cards_seen_at_showdown"].Value.ToString())) ? 0 : -1;
                        }
                        else
                        {
                            return (double.Parse(DataGridViewRow1.Cells["Opp_avg_cards_seen_at_showdown"].Value.ToString()) > double.Parse(DataGridViewRow2.Cells["Opp_avg_cards_seen_at_showdown"].Value.ToString())) ? 1 : (double.Parse(DataGridViewRow1.Cells["Opp_avg_cards_seen_at_showdown"].Value.ToString()) == double.Parse(DataGridViewRow2.Cells["Opp_avg_cards_seen_at_showdown"].Value.ToString())) ? 0 : -1;
                        }
                    }
                    catch (Exception e)
                    {
                    }



                }
                else
                {
                    return 0;
                }

            }
            catch (Exception e)
            {
            }

            // Reached after a caught exception, such as a null cell Value, a missing column or an
            // average that isn't numeric, so those rows count as equal.
            return 0; 
        }


    }
}
