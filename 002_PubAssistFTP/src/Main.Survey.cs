/*
 * Builds an HTML survey page from the form's question text boxes and answer-scale pickers, saves
 * it as survey.php in the user's documents folder, then uploads that file over FTP to a staging
 * account, a production account, or both. The page text is assembled in document order in one
 * StringBuilder: a fixed head and email row, one table row for each visible question box from Q2
 * to Q10, then a comments box, a hidden app field and a submit button. The finished text reaches
 * disk before any upload starts, because each upload reads the local file and not the builder.
 * Which uploads run depends only on the staging and production checkboxes. Both upload paths take
 * the server address and the folder paths from Globals.
 */
using System.IO;
using System.Text;
using System.Windows.Forms;
using Limilabs.FTP.Client;
using Ionic.Zip;

namespace PubAssist_FTP
{
    public partial class Main : Form
    {
        #region "Survey Function"

        /// <summary>
        /// Reads txtQ2 to txtQ10, cboQ2 to cboQ10, cbStaging and cbProduction at the moment it is
        /// called, and returns nothing. Its only results are a file on disk and zero, one or two
        /// uploads. For example, with only txtQ2 and txtQ5 on screen the page holds the email row,
        /// rows 2 and 5, and the comments row. Exceptions from writing the file, connecting,
        /// logging in or uploading are not caught here, so they reach the caller and stop any steps
        /// still to come.
        /// </summary>
        private void CreateSurveyFile()
        {
            // Declaring a StringBuilder object
            StringBuilder surveyBuilder = new StringBuilder();

            // Storing string value in StringBuilder 
            surveyBuilder.Append("<!DOCTYPE html>\r\n");
            // Most literals end in \r\n, so the saved page keeps Windows line breaks and one
            // element per line; the leading spaces only indent the source, since HTML collapses
            // them outside the text area.
            surveyBuilder.Append("<html>\r\n");
            surveyBuilder.Append("  <head>\r\n");
            // The title is fixed text. The product name shown inside the page is filled in later,
            // at load time, from the parent frame.
            surveyBuilder.Append("      <title>TALLENEX Product Survey</title>\r\n\r\n");
            surveyBuilder.Append("      <!-- Stylesheets -->\r\n");
            // The two library stylesheets supply the Bootstrap form-control, input-group,
            // help-block, glyphicon and button classes, plus the Font Awesome icon font, used
            // further down; the third sheet is the survey's own styling on the remote resources
            // host.
            surveyBuilder.Append("      <link rel=\"stylesheet\" href=\"https://maxcdn.bootstrapcdn.com/bootstrap/3.3.7/css/bootstrap.min.css \">\r\n");
            surveyBuilder.Append("      <link rel=\"stylesheet\" href=\"https://documentation.publisher.example/resources/font-awesome/4.6.3/css/font-awesome.min.css \">\r\n");
            surveyBuilder.Append("      <link rel=\"stylesheet\" href=\"https://documentation.publisher.example/resources/Survey/css/survey.css \">\r\n");
            surveyBuilder.Append("  </head>\r\n\r\n");
            // The body holds no static heading; the legend comes from the script that follows.
            surveyBuilder.Append("  <body>\r\n");
            surveyBuilder.Append("      <script>\r\n");
            // document.write runs while the page is being parsed, so the legend is inserted at
            // this point, ahead of the form. It reads the text of the #ug-name element through the
            // parent window's jQuery, so the page expects to be shown in a frame whose parent page
            // has jQuery and that element; the text becomes the product-name heading.
            surveyBuilder.Append("          document.write(\"<legend><span class='productName'>\" + window.parent.$(\"#ug-name\").text() + \"</span><br/>Product Survey</legend>\")\r\n");
            // AppVal stores the same product name in a global variable, so the later script beside
            // the submit button can copy it into the hidden app field.
            surveyBuilder.Append("          var AppVal = window.parent.$(\"#ug-name\").text()");
            surveyBuilder.Append("      </script>\r\n\r\n");
            // The form posts its named fields to the remote thank-you script: email, each shown
            // question qN with its answer aN, comments and app. The submit button has no name, so
            // it adds nothing to the post.
            surveyBuilder.Append("      <form name=\"surveyform\" method=\"post\" action=\"https://documentation.publisher.example/resources/Survey/thankyou.php \">\r\n");
            surveyBuilder.Append("        <fieldset>\r\n");
            // The two col widths split each row into a 40% question column and a 60% answer
            // column; the rows below each emit two td cells to match.
            surveyBuilder.Append("          <table>\r\n");
            surveyBuilder.Append("            <col width=\"40%\">\r\n");
            surveyBuilder.Append("            <col width=\"60%\">\r\n");
            surveyBuilder.Append("            <tr>\r\n");
            surveyBuilder.Append("              <td>\r\n");
            // The email question is the only one that is always present, and it is numbered 1, so
            // the optional questions begin at 2.
            surveyBuilder.Append("                <label for=\"email\">1. Please enter your email address. </label>\r\n");
            surveyBuilder.Append("              </td>\r\n");
            surveyBuilder.Append("              <td>\r\n");
            surveyBuilder.Append("                <input id=\"email\" name=\"email\" type=\"text\" placeholder=\"REQUIRED: Enter your email address.\" class=\"form-control input-md\">\r\n");
            surveyBuilder.Append("              </td>\r\n");

            // Visible reads true only while the text box and each of its parent containers are
            // shown, so a question is included only when it is displayed at the time of the call.
            // The number in the label is fixed per box, so with Q2 hidden and Q3 shown the
            // optional questions on the page start at 3.
            if (txtQ2.Visible)
            {
                // Each question block opens its own tr and closes it at its end, so any block can
                // be skipped without unbalancing the table.
                surveyBuilder.Append("            <tr>\r\n");
                surveyBuilder.Append("              <td>\r\n");
                // HtmlEncode turns &, <, >, double quotes and single quotes into entities.
                // Question text such as Rate "speed" & ease becomes Rate &quot;speed&quot; &amp;
                // ease, so it cannot end the label or the value attribute early.
                surveyBuilder.Append("                <label for=\"q2\">2. " + System.Net.WebUtility.HtmlEncode(txtQ2.Text) + " </label>\r\n");
                // The hidden q2 field carries the question wording itself, so each submission
                // records the question text next to its answer instead of just a number.
                surveyBuilder.Append("                <input type=\"hidden\" name=\"q2\" value=\"");
                // The same encoded text is written again as the hidden value, so the label on
                // screen and the posted q2 show identical wording.
                surveyBuilder.Append(System.Net.WebUtility.HtmlEncode(txtQ2.Text) + "\">\r\n");
                surveyBuilder.Append("              </td>\r\n");
                surveyBuilder.Append("              <td>\r\n");
                // The picker's index chooses the answer scale: 0 gives high to low, 1 likelihood,
                // 2 satisfaction and 3 how well. The four tests are separate ifs on one value, so
                // at most one matches. An index of -1, as when nothing is selected, or anything
                // above 3 emits no select, which leaves the answer cell empty and sends no a2
                // field.
                if (cboQ2.SelectedIndex == 0)
                {
                    // Each option's value repeats its visible text, so the server receives wording
                    // such as a2=Very high and not a score. With no selected attribute the browser
                    // starts on the first option.
                    surveyBuilder.Append("                <select id=\"a2\" name=\"a2\" class=\"form-control\">\r\n");
                    surveyBuilder.Append("                  <option value=\"Very high\">Very high</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"High\">High</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Neither high nor low\">Neither high nor low</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Low\">Low</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Very low\">Very low</option>\r\n");
                    surveyBuilder.Append("                </select>\r\n");
                }

                // Index 1 emits the five-step likelihood scale under the same a2 id and name.
                if (cboQ2.SelectedIndex == 1)
                {
                    surveyBuilder.Append("                <select id=\"a2\" name=\"a2\" class=\"form-control\">\r\n");
                    surveyBuilder.Append("                  <option value=\"Very likely\">Very likely</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Somewhat likely\">Somewhat likely</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Uncertain\">Uncertain</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Somewhat unlikely\">Somewhat unlikely</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Very unlikely\">Very unlikely</option>\r\n");
                    surveyBuilder.Append("                </select>\r\n");
                }

                // Index 2 emits the five-step satisfaction scale, from Very satisfied down to Very
                // dissatisfied.
                if (cboQ2.SelectedIndex == 2)
                {
                    surveyBuilder.Append("                <select id=\"a2\" name=\"a2\" class=\"form-control\">\r\n");
                    surveyBuilder.Append("                  <option value=\"Very satisfied\">Very satisfied</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Somewhat satisfied\">Somewhat satisfied</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Neither satisfied nor dissatisfied\">Neither satisfied nor dissatisfied</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Somewhat dissatisfied\">Somewhat dissatisfied</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Very dissatisfied\">Very dissatisfied</option>\r\n");
                    surveyBuilder.Append("                </select>\r\n");
                }

                // Index 3 emits the how-well scale, from Extremely well down to Not well at all.
                if (cboQ2.SelectedIndex == 3)
                {
                    surveyBuilder.Append("                <select id=\"a2\" name=\"a2\" class=\"form-control\">\r\n");
                    surveyBuilder.Append("                  <option value=\"Extremely well\">Extremely well</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Very well\">Very well</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Somewhat well\">Somewhat well</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Not so well\">Not so well</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Not well at all\">Not well at all</option>\r\n");
                    surveyBuilder.Append("                </select>\r\n");
                }
                // The answer cell and the row close after whichever scale was chosen, so the row
                // keeps two cells even when no select was written.
                surveyBuilder.Append("              </td>\r\n");
                surveyBuilder.Append("            </tr>\r\n");
            }

            // Q3 repeats the Q2 template with q3 and a3 as names. The number suffix on each id and
            // name has to match the question, so that each aN pairs with its qN in the post.
            if (txtQ3.Visible)
            {
                surveyBuilder.Append("            <tr>\r\n");
                surveyBuilder.Append("              <td>\r\n");
                // For a txtQ3 text of Ease of setup?, this writes a label reading 3. Ease of
                // setup? with one trailing space before the closing tag.
                surveyBuilder.Append("                <label for=\"q3\">3. " + System.Net.WebUtility.HtmlEncode(txtQ3.Text) + " </label>\r\n");
                surveyBuilder.Append("                <input type=\"hidden\" name=\"q3\" value=\"");
                surveyBuilder.Append(System.Net.WebUtility.HtmlEncode(txtQ3.Text) + "\">\r\n");
                surveyBuilder.Append("              </td>\r\n");
                surveyBuilder.Append("              <td>\r\n");
                // With cboQ3 at index 2, the a3 select lists the satisfaction phrases; if the
                // visitor leaves it alone, the post carries a3=Very satisfied, the first option.
                if (cboQ3.SelectedIndex == 0)
                {
                    surveyBuilder.Append("                <select id=\"a3\" name=\"a3\" class=\"form-control\">\r\n");
                    surveyBuilder.Append("                  <option value=\"Very high\">Very high</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"High\">High</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Neither high nor low\">Neither high nor low</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Low\">Low</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Very low\">Very low</option>\r\n");
                    surveyBuilder.Append("                </select>\r\n");
                }

                if (cboQ3.SelectedIndex == 1)
                {
                    surveyBuilder.Append("                <select id=\"a3\" name=\"a3\" class=\"form-control\">\r\n");
                    surveyBuilder.Append("                  <option value=\"Very likely\">Very likely</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Somewhat likely\">Somewhat likely</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Uncertain\">Uncertain</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Somewhat unlikely\">Somewhat unlikely</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Very unlikely\">Very unlikely</option>\r\n");
                    surveyBuilder.Append("                </select>\r\n");
                }

                if (cboQ3.SelectedIndex == 2)
                {
                    surveyBuilder.Append("                <select id=\"a3\" name=\"a3\" class=\"form-control\">\r\n");
                    surveyBuilder.Append("                  <option value=\"Very satisfied\">Very satisfied</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Somewhat satisfied\">Somewhat satisfied</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Neither satisfied nor dissatisfied\">Neither satisfied nor dissatisfied</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Somewhat dissatisfied\">Somewhat dissatisfied</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Very dissatisfied\">Very dissatisfied</option>\r\n");
                    surveyBuilder.Append("                </select>\r\n");
                }

                if (cboQ3.SelectedIndex == 3)
                {
                    surveyBuilder.Append("                <select id=\"a3\" name=\"a3\" class=\"form-control\">\r\n");
                    surveyBuilder.Append("                  <option value=\"Extremely well\">Extremely well</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Very well\">Very well</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Somewhat well\">Somewhat well</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Not so well\">Not so well</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Not well at all\">Not well at all</option>\r\n");
                    surveyBuilder.Append("                </select>\r\n");
                }
                surveyBuilder.Append("              </td>\r\n");
                surveyBuilder.Append("            </tr>\r\n");
            }

            // Q4 to Q10 follow the same row template. Each question writes its own copy of the
            // scale markup, so a change to a scale's wording has to be repeated in every block.
            if (txtQ4.Visible)
            {
                surveyBuilder.Append("            <tr>\r\n");
                surveyBuilder.Append("              <td>\r\n");
                // Text holding < or >, such as Speed > expected?, is written as Speed &gt;
                // expected? in both the label and the hidden value.
                surveyBuilder.Append("                <label for=\"q4\">4. " + System.Net.WebUtility.HtmlEncode(txtQ4.Text) + " </label>\r\n");
                surveyBuilder.Append("                <input type=\"hidden\" name=\"q4\" value=\"");
                surveyBuilder.Append(System.Net.WebUtility.HtmlEncode(txtQ4.Text) + "\">\r\n");
                surveyBuilder.Append("              </td>\r\n");
                surveyBuilder.Append("              <td>\r\n");
                // Only the index chooses the scale, not the picker's item text, so reordering
                // cboQ4's items would change which scale the page shows for the same choice.
                if (cboQ4.SelectedIndex == 0)
                {
                    surveyBuilder.Append("                <select id=\"a4\" name=\"a4\" class=\"form-control\">\r\n");
                    surveyBuilder.Append("                  <option value=\"Very high\">Very high</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"High\">High</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Neither high nor low\">Neither high nor low</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Low\">Low</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Very low\">Very low</option>\r\n");
                    surveyBuilder.Append("                </select>\r\n");
                }

                if (cboQ4.SelectedIndex == 1)
                {
                    surveyBuilder.Append("                <select id=\"a4\" name=\"a4\" class=\"form-control\">\r\n");
                    surveyBuilder.Append("                  <option value=\"Very likely\">Very likely</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Somewhat likely\">Somewhat likely</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Uncertain\">Uncertain</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Somewhat unlikely\">Somewhat unlikely</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Very unlikely\">Very unlikely</option>\r\n");
                    surveyBuilder.Append("                </select>\r\n");
                }

                if (cboQ4.SelectedIndex == 2)
                {
                    surveyBuilder.Append("                <select id=\"a4\" name=\"a4\" class=\"form-control\">\r\n");
                    surveyBuilder.Append("                  <option value=\"Very satisfied\">Very satisfied</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Somewhat satisfied\">Somewhat satisfied</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Neither satisfied nor dissatisfied\">Neither satisfied nor dissatisfied</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Somewhat dissatisfied\">Somewhat dissatisfied</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Very dissatisfied\">Very dissatisfied</option>\r\n");
                    surveyBuilder.Append("                </select>\r\n");
                }

                if (cboQ4.SelectedIndex == 3)
                {
                    surveyBuilder.Append("                <select id=\"a4\" name=\"a4\" class=\"form-control\">\r\n");
                    surveyBuilder.Append("                  <option value=\"Extremely well\">Extremely well</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Very well\">Very well</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Somewhat well\">Somewhat well</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Not so well\">Not so well</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Not well at all\">Not well at all</option>\r\n");
                    surveyBuilder.Append("                </select>\r\n");
                }
                surveyBuilder.Append("              </td>\r\n");
                surveyBuilder.Append("            </tr>\r\n");
            }

            // Q5 follows the same rules. A hidden Q5 is skipped whole, and the rows around it
            // still close properly, because each block handles its own tr.
            if (txtQ5.Visible)
            {
                surveyBuilder.Append("            <tr>\r\n");
                surveyBuilder.Append("              <td>\r\n");
                surveyBuilder.Append("                <label for=\"q5\">5. " + System.Net.WebUtility.HtmlEncode(txtQ5.Text) + " </label>\r\n");
                surveyBuilder.Append("                <input type=\"hidden\" name=\"q5\" value=\"");
                surveyBuilder.Append(System.Net.WebUtility.HtmlEncode(txtQ5.Text) + "\">\r\n");
                surveyBuilder.Append("              </td>\r\n");
                surveyBuilder.Append("              <td>\r\n");
                // With txtQ5 shown and cboQ5 at 1, the post carries q5 with the question text and
                // a5 with one of the five likelihood phrases.
                if (cboQ5.SelectedIndex == 0)
                {
                    surveyBuilder.Append("                <select id=\"a5\" name=\"a5\" class=\"form-control\">\r\n");
                    surveyBuilder.Append("                  <option value=\"Very high\">Very high</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"High\">High</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Neither high nor low\">Neither high nor low</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Low\">Low</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Very low\">Very low</option>\r\n");
                    surveyBuilder.Append("                </select>\r\n");
                }

                if (cboQ5.SelectedIndex == 1)
                {
                    surveyBuilder.Append("                <select id=\"a5\" name=\"a5\" class=\"form-control\">\r\n");
                    surveyBuilder.Append("                  <option value=\"Very likely\">Very likely</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Somewhat likely\">Somewhat likely</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Uncertain\">Uncertain</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Somewhat unlikely\">Somewhat unlikely</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Very unlikely\">Very unlikely</option>\r\n");
                    surveyBuilder.Append("                </select>\r\n");
                }

                if (cboQ5.SelectedIndex == 2)
                {
                    surveyBuilder.Append("                <select id=\"a5\" name=\"a5\" class=\"form-control\">\r\n");
                    surveyBuilder.Append("                  <option value=\"Very satisfied\">Very satisfied</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Somewhat satisfied\">Somewhat satisfied</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Neither satisfied nor dissatisfied\">Neither satisfied nor dissatisfied</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Somewhat dissatisfied\">Somewhat dissatisfied</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Very dissatisfied\">Very dissatisfied</option>\r\n");
                    surveyBuilder.Append("                </select>\r\n");
                }

                if (cboQ5.SelectedIndex == 3)
                {
                    surveyBuilder.Append("                <select id=\"a5\" name=\"a5\" class=\"form-control\">\r\n");
                    surveyBuilder.Append("                  <option value=\"Extremely well\">Extremely well</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Very well\">Very well</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Somewhat well\">Somewhat well</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Not so well\">Not so well</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Not well at all\">Not well at all</option>\r\n");
                    surveyBuilder.Append("                </select>\r\n");
                }
                surveyBuilder.Append("              </td>\r\n");
                surveyBuilder.Append("            </tr>\r\n");
            }

            // The blocks run in ascending order, so any mix of visible boxes from Q2 to Q10 gives
            // that many rows in increasing number order.
            if (txtQ6.Visible)
            {
                surveyBuilder.Append("            <tr>\r\n");
                surveyBuilder.Append("              <td>\r\n");
                surveyBuilder.Append("                <label for=\"q6\">6. " + System.Net.WebUtility.HtmlEncode(txtQ6.Text) + " </label>\r\n");
                surveyBuilder.Append("                <input type=\"hidden\" name=\"q6\" value=\"");
                surveyBuilder.Append(System.Net.WebUtility.HtmlEncode(txtQ6.Text) + "\">\r\n");
                surveyBuilder.Append("              </td>\r\n");
                surveyBuilder.Append("              <td>\r\n");
                // Index 0 here writes the Very high to Very low scale; a picker left without a
                // selection writes no answer control for Q6.
                if (cboQ6.SelectedIndex == 0)
                {
                    surveyBuilder.Append("                <select id=\"a6\" name=\"a6\" class=\"form-control\">\r\n");
                    surveyBuilder.Append("                  <option value=\"Very high\">Very high</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"High\">High</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Neither high nor low\">Neither high nor low</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Low\">Low</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Very low\">Very low</option>\r\n");
                    surveyBuilder.Append("                </select>\r\n");
                }

                if (cboQ6.SelectedIndex == 1)
                {
                    surveyBuilder.Append("                <select id=\"a6\" name=\"a6\" class=\"form-control\">\r\n");
                    surveyBuilder.Append("                  <option value=\"Very likely\">Very likely</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Somewhat likely\">Somewhat likely</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Uncertain\">Uncertain</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Somewhat unlikely\">Somewhat unlikely</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Very unlikely\">Very unlikely</option>\r\n");
                    surveyBuilder.Append("                </select>\r\n");
                }

                if (cboQ6.SelectedIndex == 2)
                {
                    surveyBuilder.Append("                <select id=\"a6\" name=\"a6\" class=\"form-control\">\r\n");
                    surveyBuilder.Append("                  <option value=\"Very satisfied\">Very satisfied</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Somewhat satisfied\">Somewhat satisfied</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Neither satisfied nor dissatisfied\">Neither satisfied nor dissatisfied</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Somewhat dissatisfied\">Somewhat dissatisfied</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Very dissatisfied\">Very dissatisfied</option>\r\n");
                    surveyBuilder.Append("                </select>\r\n");
                }

                if (cboQ6.SelectedIndex == 3)
                {
                    surveyBuilder.Append("                <select id=\"a6\" name=\"a6\" class=\"form-control\">\r\n");
                    surveyBuilder.Append("                  <option value=\"Extremely well\">Extremely well</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Very well\">Very well</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Somewhat well\">Somewhat well</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Not so well\">Not so well</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Not well at all\">Not well at all</option>\r\n");
                    surveyBuilder.Append("                </select>\r\n");
                }
                surveyBuilder.Append("              </td>\r\n");
                surveyBuilder.Append("            </tr>\r\n");
            }

            // Q7 uses the same template with q7 and a7; its row is appended after any earlier rows
            // that were shown.
            if (txtQ7.Visible)
            {
                surveyBuilder.Append("            <tr>\r\n");
                surveyBuilder.Append("              <td>\r\n");
                surveyBuilder.Append("                <label for=\"q7\">7. " + System.Net.WebUtility.HtmlEncode(txtQ7.Text) + " </label>\r\n");
                surveyBuilder.Append("                <input type=\"hidden\" name=\"q7\" value=\"");
                surveyBuilder.Append(System.Net.WebUtility.HtmlEncode(txtQ7.Text) + "\">\r\n");
                surveyBuilder.Append("              </td>\r\n");
                surveyBuilder.Append("              <td>\r\n");
                // As with the other questions, exactly one of the four scales is written when
                // cboQ7 holds 0 to 3, and none otherwise.
                if (cboQ7.SelectedIndex == 0)
                {
                    surveyBuilder.Append("                <select id=\"a7\" name=\"a7\" class=\"form-control\">\r\n");
                    surveyBuilder.Append("                  <option value=\"Very high\">Very high</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"High\">High</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Neither high nor low\">Neither high nor low</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Low\">Low</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Very low\">Very low</option>\r\n");
                    surveyBuilder.Append("                </select>\r\n");
                }

                if (cboQ7.SelectedIndex == 1)
                {
                    surveyBuilder.Append("                <select id=\"a7\" name=\"a7\" class=\"form-control\">\r\n");
                    surveyBuilder.Append("                  <option value=\"Very likely\">Very likely</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Somewhat likely\">Somewhat likely</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Uncertain\">Uncertain</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Somewhat unlikely\">Somewhat unlikely</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Very unlikely\">Very unlikely</option>\r\n");
                    surveyBuilder.Append("                </select>\r\n");
                }

                if (cboQ7.SelectedIndex == 2)
                {
                    surveyBuilder.Append("                <select id=\"a7\" name=\"a7\" class=\"form-control\">\r\n");
                    surveyBuilder.Append("                  <option value=\"Very satisfied\">Very satisfied</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Somewhat satisfied\">Somewhat satisfied</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Neither satisfied nor dissatisfied\">Neither satisfied nor dissatisfied</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Somewhat dissatisfied\">Somewhat dissatisfied</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Very dissatisfied\">Very dissatisfied</option>\r\n");
                    surveyBuilder.Append("                </select>\r\n");
                }

                if (cboQ7.SelectedIndex == 3)
                {
                    surveyBuilder.Append("                <select id=\"a7\" name=\"a7\" class=\"form-control\">\r\n");
                    surveyBuilder.Append("                  <option value=\"Extremely well\">Extremely well</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Very well\">Very well</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Somewhat well\">Somewhat well</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Not so well\">Not so well</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Not well at all\">Not well at all</option>\r\n");
                    surveyBuilder.Append("                </select>\r\n");
                }
                surveyBuilder.Append("              </td>\r\n");
                surveyBuilder.Append("            </tr>\r\n");
            }

            // Q8 builds its row the same way, reading txtQ8 for the wording and cboQ8 for the
            // scale.
            if (txtQ8.Visible)
            {
                surveyBuilder.Append("            <tr>\r\n");
                surveyBuilder.Append("              <td>\r\n");
                surveyBuilder.Append("                <label for=\"q8\">8. " + System.Net.WebUtility.HtmlEncode(txtQ8.Text) + " </label>\r\n");
                surveyBuilder.Append("                <input type=\"hidden\" name=\"q8\" value=\"");
                surveyBuilder.Append(System.Net.WebUtility.HtmlEncode(txtQ8.Text) + "\">\r\n");
                surveyBuilder.Append("              </td>\r\n");
                surveyBuilder.Append("              <td>\r\n");
                // If cboQ8 sits at 1, a visitor who does not touch the list posts a8=Very likely,
                // because the first option is the default.
                if (cboQ8.SelectedIndex == 0)
                {
                    surveyBuilder.Append("                <select id=\"a8\" name=\"a8\" class=\"form-control\">\r\n");
                    surveyBuilder.Append("                  <option value=\"Very high\">Very high</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"High\">High</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Neither high nor low\">Neither high nor low</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Low\">Low</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Very low\">Very low</option>\r\n");
                    surveyBuilder.Append("                </select>\r\n");
                }

                if (cboQ8.SelectedIndex == 1)
                {
                    surveyBuilder.Append("                <select id=\"a8\" name=\"a8\" class=\"form-control\">\r\n");
                    surveyBuilder.Append("                  <option value=\"Very likely\">Very likely</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Somewhat likely\">Somewhat likely</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Uncertain\">Uncertain</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Somewhat unlikely\">Somewhat unlikely</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Very unlikely\">Very unlikely</option>\r\n");
                    surveyBuilder.Append("                </select>\r\n");
                }

                if (cboQ8.SelectedIndex == 2)
                {
                    surveyBuilder.Append("                <select id=\"a8\" name=\"a8\" class=\"form-control\">\r\n");
                    surveyBuilder.Append("                  <option value=\"Very satisfied\">Very satisfied</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Somewhat satisfied\">Somewhat satisfied</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Neither satisfied nor dissatisfied\">Neither satisfied nor dissatisfied</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Somewhat dissatisfied\">Somewhat dissatisfied</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Very dissatisfied\">Very dissatisfied</option>\r\n");
                    surveyBuilder.Append("                </select>\r\n");
                }

                if (cboQ8.SelectedIndex == 3)
                {
                    surveyBuilder.Append("                <select id=\"a8\" name=\"a8\" class=\"form-control\">\r\n");
                    surveyBuilder.Append("                  <option value=\"Extremely well\">Extremely well</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Very well\">Very well</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Somewhat well\">Somewhat well</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Not so well\">Not so well</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Not well at all\">Not well at all</option>\r\n");
                    surveyBuilder.Append("                </select>\r\n");
                }
                surveyBuilder.Append("              </td>\r\n");
                surveyBuilder.Append("            </tr>\r\n");
            }

            // Q9 follows the same pattern; hiding txtQ9 removes both its question text and its
            // answer list from the post.
            if (txtQ9.Visible)
            {
                surveyBuilder.Append("            <tr>\r\n");
                surveyBuilder.Append("              <td>\r\n");
                surveyBuilder.Append("                <label for=\"q9\">9. " + System.Net.WebUtility.HtmlEncode(txtQ9.Text) + " </label>\r\n");
                surveyBuilder.Append("                <input type=\"hidden\" name=\"q9\" value=\"");
                surveyBuilder.Append(System.Net.WebUtility.HtmlEncode(txtQ9.Text) + "\">\r\n");
                surveyBuilder.Append("              </td>\r\n");
                surveyBuilder.Append("              <td>\r\n");
                // The scale for a9 comes only from cboQ9's index, not from the wording typed into
                // txtQ9.
                if (cboQ9.SelectedIndex == 0)
                {
                    surveyBuilder.Append("                <select id=\"a9\" name=\"a9\" class=\"form-control\">\r\n");
                    surveyBuilder.Append("                  <option value=\"Very high\">Very high</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"High\">High</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Neither high nor low\">Neither high nor low</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Low\">Low</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Very low\">Very low</option>\r\n");
                    surveyBuilder.Append("                </select>\r\n");
                }

                if (cboQ9.SelectedIndex == 1)
                {
                    surveyBuilder.Append("                <select id=\"a9\" name=\"a9\" class=\"form-control\">\r\n");
                    surveyBuilder.Append("                  <option value=\"Very likely\">Very likely</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Somewhat likely\">Somewhat likely</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Uncertain\">Uncertain</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Somewhat unlikely\">Somewhat unlikely</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Very unlikely\">Very unlikely</option>\r\n");
                    surveyBuilder.Append("                </select>\r\n");
                }

                if (cboQ9.SelectedIndex == 2)
                {
                    surveyBuilder.Append("                <select id=\"a9\" name=\"a9\" class=\"form-control\">\r\n");
                    surveyBuilder.Append("                  <option value=\"Very satisfied\">Very satisfied</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Somewhat satisfied\">Somewhat satisfied</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Neither satisfied nor dissatisfied\">Neither satisfied nor dissatisfied</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Somewhat dissatisfied\">Somewhat dissatisfied</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Very dissatisfied\">Very dissatisfied</option>\r\n");
                    surveyBuilder.Append("                </select>\r\n");
                }

                if (cboQ9.SelectedIndex == 3)
                {
                    surveyBuilder.Append("                <select id=\"a9\" name=\"a9\" class=\"form-control\">\r\n");
                    surveyBuilder.Append("                  <option value=\"Extremely well\">Extremely well</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Very well\">Very well</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Somewhat well\">Somewhat well</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Not so well\">Not so well</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Not well at all\">Not well at all</option>\r\n");
                    surveyBuilder.Append("                </select>\r\n");
                }
                surveyBuilder.Append("              </td>\r\n");
                surveyBuilder.Append("            </tr>\r\n");
            }

            // Q10 is the last optional question; its number is written as 10. and its names are
            // q10 and a10, with no zero padding, so the posted names run q2 to q10.
            if (txtQ10.Visible)
            {
                surveyBuilder.Append("            <tr>\r\n");
                surveyBuilder.Append("              <td>\r\n");
                // The encoded txtQ10 text follows the label's number and dot, just as in the
                // shorter-numbered rows.
                surveyBuilder.Append("                <label for=\"q10\">10. " + System.Net.WebUtility.HtmlEncode(txtQ10.Text) + " </label>\r\n");
                surveyBuilder.Append("                <input type=\"hidden\" name=\"q10\" value=\"");
                surveyBuilder.Append(System.Net.WebUtility.HtmlEncode(txtQ10.Text) + "\">\r\n");
                surveyBuilder.Append("              </td>\r\n");
                surveyBuilder.Append("              <td>\r\n");
                // The four scale tests mirror the earlier questions, so the same index gives the
                // same scale for Q10 as for Q2.
                if (cboQ10.SelectedIndex == 0)
                {
                    surveyBuilder.Append("                <select id=\"a10\" name=\"a10\" class=\"form-control\">\r\n");
                    surveyBuilder.Append("                  <option value=\"Very high\">Very high</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"High\">High</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Neither high nor low\">Neither high nor low</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Low\">Low</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Very low\">Very low</option>\r\n");
                    surveyBuilder.Append("                </select>\r\n");
                }

                if (cboQ10.SelectedIndex == 1)
                {
                    surveyBuilder.Append("                <select id=\"a10\" name=\"a10\" class=\"form-control\">\r\n");
                    surveyBuilder.Append("                  <option value=\"Very likely\">Very likely</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Somewhat likely\">Somewhat likely</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Uncertain\">Uncertain</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Somewhat unlikely\">Somewhat unlikely</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Very unlikely\">Very unlikely</option>\r\n");
                    surveyBuilder.Append("                </select>\r\n");
                }

                if (cboQ10.SelectedIndex == 2)
                {
                    surveyBuilder.Append("                <select id=\"a10\" name=\"a10\" class=\"form-control\">\r\n");
                    surveyBuilder.Append("                  <option value=\"Very satisfied\">Very satisfied</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Somewhat satisfied\">Somewhat satisfied</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Neither satisfied nor dissatisfied\">Neither satisfied nor dissatisfied</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Somewhat dissatisfied\">Somewhat dissatisfied</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Very dissatisfied\">Very dissatisfied</option>\r\n");
                    surveyBuilder.Append("                </select>\r\n");
                }

                if (cboQ10.SelectedIndex == 3)
                {
                    surveyBuilder.Append("                <select id=\"a10\" name=\"a10\" class=\"form-control\">\r\n");
                    surveyBuilder.Append("                  <option value=\"Extremely well\">Extremely well</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Very well\">Very well</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Somewhat well\">Somewhat well</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Not so well\">Not so well</option>\r\n");
                    surveyBuilder.Append("                  <option value=\"Not well at all\">Not well at all</option>\r\n");
                    surveyBuilder.Append("                </select>\r\n");
                }
                surveyBuilder.Append("              </td>\r\n");
                surveyBuilder.Append("            </tr>\r\n");
            }
            
            // The comments row is appended no matter what, after the last question; even with
            // every optional question hidden, the page still holds the email row and this row.
            surveyBuilder.Append("            <tr>\r\n");
            surveyBuilder.Append("              <td>\r\n");
            surveyBuilder.Append("                <label for=\"comments\">Enter any optional comments you wish to provide.</label>\r\n");
            surveyBuilder.Append("              </td>\r\n");
            surveyBuilder.Append("              <td>\r\n");
            surveyBuilder.Append("                <div class=\"form-group\">\r\n");
            surveyBuilder.Append("                  <div class=\"input-group\">\r\n");
            // The input-group-addon span puts a Bootstrap glyphicon edit icon beside the text
            // area, styled by the linked stylesheet.
            surveyBuilder.Append("                    <span class=\"input-group-addon\"><i class=\"glyphicon glyphicon-edit\"></i></span>"); 
            // Browsers send a textarea's contents even when it is empty, so comments is always in
            // the post, possibly as an empty value.
            surveyBuilder.Append("                    <textarea rows=\"5\" cols=\"30\" class=\"form-control\" id=\"comments\" name=\"comments\" placeholder=\"Optional: Enter a message\"></textarea>");
            surveyBuilder.Append("                  </div>");
            // The help text is hidden by its inline display:none and stays out of view unless a
            // script changes that style.
            surveyBuilder.Append("                  <span class=\"help-block\" style=\"display: none;\">Optional: Please enter a message.</span>");
            surveyBuilder.Append("              </td>\r\n");
            surveyBuilder.Append("            </tr>\r\n");
            // Closing the table and fieldset here ends the question area; the hidden field, script
            // and button sit inside the form but outside the table.
            surveyBuilder.Append("          </table>\r\n");
            surveyBuilder.Append("        </fieldset>\r\n\r\n");
            // The value attribute starts as the literal text of a script expression, not a product
            // name. The script below replaces it at load time with AppVal, which the first script
            // set from the parent page's #ug-name element.
            surveyBuilder.Append("        <input type=\"hidden\" id=\"txtApp\" name=\"app\" value=\"window.parent.$('#ug-name').text()\" />\r\n");
            surveyBuilder.Append("        <script>\r\n");
            // This assignment has to come after the input in the page, since getElementById only
            // finds elements already parsed. AppVal still holds the value set by the first script;
            // the next line then reads the same text again.
            surveyBuilder.Append("          document.getElementById('txtApp').value = AppVal;\r\n");
            surveyBuilder.Append("          var AppVal = window.parent.$(\"#ug-name\").text()");
            surveyBuilder.Append("        </script>\r\n\r\n");
            // The button submits the form to the action URL set on the form tag; data-loading-text
            // is a Bootstrap button attribute holding the label for a sending state.
            surveyBuilder.Append("        <button type=\"submit\"\r\n");
            surveyBuilder.Append("                id=\"feedbackSubmit\"\r\n");
            surveyBuilder.Append("                class=\"btn btn-success btn-lg\"\r\n");
            surveyBuilder.Append("                data-loading-text=\"Sending...\"\r\n");
            surveyBuilder.Append("                style=\"display: block; margin-top: 10px; margin-left: 10px; text-align:right\">\r\n");
            surveyBuilder.Append("          <span class=\"submitbtn\">&nbsp;Submit</span>\r\n");
            surveyBuilder.Append("        </button>\r\n\r\n");
            surveyBuilder.Append("      </form>\r\n");
            surveyBuilder.Append("  </body>\r\n");
            // The closing html tag has no trailing line break; the WriteLine below adds one when
            // the text is saved.
            surveyBuilder.Append("</html>");

            // The remote path joins the selected profile's production folder and survey.php with a
            // backslash; for a folder value of docs\prod the upload target is
            // docs\prod\survey.php. The .php name is kept even though the content built here is
            // HTML with inline scripts.
            var remotePath = Globals.SelectedProfileProdFolder + "\\" + "survey.php";
            // The local copy goes into the user's documents folder under the same name. The
            // StreamWriter below creates or overwrites it, so each call replaces the previous
            // survey.php there; for a documents path of C:\Users\me\Documents the file is
            // C:\Users\me\Documents\survey.php.
            var localFile = Globals.UserDocsPath + "\\" + "survey.php";

            // Create StreamWriter object to write file first
            StreamWriter sw = new StreamWriter(localFile);
            // Writing to StreamWriter object using StringBuilder object
            sw.WriteLine(surveyBuilder);
            // Close object after writing to file
            sw.Close();
            
            // Both upload blocks run after the writer has been closed, so they read the complete
            // file. If neither checkbox is ticked, the method ends with only the local file
            // written. If both are ticked, the same file goes out twice, first to staging and then
            // to production, over two separate connections.
            if (cbStaging.Checked == true)
            {
                // The using block disposes the client even when connecting, logging in or
                // uploading throws. The exception still leaves the method, so a staging failure
                // also skips the production upload.
                using (Ftp client = new Ftp())
                {
                    // Both machine types open an encrypted connection from the start, so the
                    // login and the file never cross the network in clear text.
                    if (Globals.MachineType == "local")
                    {
                        client.ConnectSSL(Globals.ftpServerIP);
                    }
                    else
                    {
                        client.ConnectSSL(Globals.ftpServerIP);
                    };
                    // Login has to follow ConnectSSL and come before Upload, because FTP accepts
                    // file transfers only on a logged-in session. The staging account's name and
                    // password are fixed in the code.
                    client.Login("<STAGING_FTP_USER>", "<STAGING_FTP_PASSWORD>");
                    // Ftp.Upload takes the remote path first and the local file second. So the
                    // file sent is the one just written to the documents folder, and it is stored
                    // on the server under the profile's production-folder path held in remotePath.
                    client.Upload(remotePath, localFile);
                    // Close ends the FTP session explicitly before the using block disposes the
                    // client.
                    client.Close();
                }
            }
            // The production check does not depend on staging, so production can be chosen alone
            // and still receives the same local file.
            if (cbProduction.Checked == true)
            {
                // A new client is created here because the staging client, if one was used, has
                // already been closed and disposed.
                using (Ftp client = new Ftp())
                {
                    if (Globals.MachineType == "local")
                    {
                        client.ConnectSSL(Globals.ftpServerIP);
                    }
                    else
                    {
                        client.ConnectSSL(Globals.ftpServerIP);
                    };
                    // Same server address and connection as staging. Only this login
                    // differs, so it alone decides which account receives the file.
                    client.Login("<PRODUCTION_FTP_USER>", "<PRODUCTION_FTP_PASSWORD>");
                    // Production gets the same remotePath and localFile pair as staging, so both
                    // accounts receive an identical file at the same relative path.
                    client.Upload(remotePath, localFile);
                    // Closing ends the production session, and after it the method returns with no
                    // value and no status report.
                    client.Close();
                }
            }
        }
        #endregion
    }
}
