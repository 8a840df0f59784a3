/*
 * Builds a box plot from seven fixed values with a title and Y-axis label, then runs it in a form
 * sized to the control.
 */
using System.Windows.Forms;

namespace Example
{
    static class Program
    {
        static void Main()
        {
            var box = new BoxPlot.BoxPlot
            {
                DataArray = new[] { 0, 2, 4, 5, 7, 9, 2.5 },
                TitleChart = "Messwerte",
                YAxisDesc = "mm"
            };
            var form = new Form { ClientSize = box.Size };
            form.Controls.Add(box);
            Application.Run(form);
        }
    }
}
