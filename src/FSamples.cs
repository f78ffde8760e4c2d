/*
 * Fills a text box with sample SQL text for the topic picked in a combo box. On load, setGUI puts
 * nine topic names into the combo, and picking one fires cbSelect_SelectedIndexChanged. That
 * handler maps the selected index to one of nine writer methods. Each writer clears the editor and
 * writes its samples through add, so the editor only ever holds the most recently chosen topic.
 * The start flag stops the handler from acting while the list is being rebuilt.
 */
using System;
using System.Windows.Forms;

namespace FbConsole
{
    public partial class FSamples : Form
    {
        /// <summary>
        /// Carriage return plus line feed is the break a multiline TextBox shows as a new line; the
        /// sample strings embed the same pair so one statement can span several lines.
        /// </summary>
        private const string NL = "\r\n";

        public FSamples()
        {
            InitializeComponent();
        }

        /// <summary>
        /// True while setGUI rebuilds the list, and the change handler does nothing then, so
        /// clearing or adding items cannot write a sample into the editor. It starts true, so
        /// selection events raised before the first setGUI finishes are ignored as well.
        /// </summary>
        bool start = true;

        /// <summary>
        /// Wired to the form's Load event, so it runs before the user can pick a topic.
        /// </summary>
        private void FSamples_Load(object sender, EventArgs e)
        {
            // The editor is given a fixed position and size at design time; Fill makes it take the
            // client area left below the top-docked panel and resize with the form.
            editor.Dock = DockStyle.Fill;
            setGUI();
        }

        /// <summary>
        /// The order of these Items.Add calls is the contract with the switch in
        /// cbSelect_SelectedIndexChanged: the item added n-th, counting from 0, runs case n.
        /// Inserting or reordering a topic means changing both places.
        /// </summary>
        private void setGUI()
        {
            start = true;
            cbSelect.Items.Clear();
            cbSelect.Items.Add("SQL-Syntax");
            cbSelect.Items.Add("Select-Anweisungen");
            cbSelect.Items.Add("Select mit Funktionen");
            cbSelect.Items.Add("Subselect");
            cbSelect.Items.Add("Join");
            cbSelect.Items.Add("Group-Select");
            cbSelect.Items.Add("insert");
            cbSelect.Items.Add("update");
            cbSelect.Items.Add("delete");
            // Cleared before the selection reset, so the handler is live from here on.
            start = false;
            // No topic starts selected. If this raises SelectedIndexChanged, index -1 matches no
            // case, so the editor stays as it is until the user picks a topic.
            cbSelect.SelectedIndex = -1;
        }

        private void cbSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!start)
            {
                // Example: picking the Join topic, the fifth item added, gives index 4 and runs
                // RJoinClick. Any index outside 0 to 8, such as -1, falls through the switch,
                // which has no default case, and changes nothing.
                switch (cbSelect.SelectedIndex)
                {
                    case 0:
                        RSyntaxClick();
                        break;
                    case 1:
                        RSelectClick();
                        break;
                    case 2:
                        RFunktionen();
                        break;
                    case 3:
                        RSubSelectClick();
                        break;
                    case 4:
                        RJoinClick();
                        break;
                    case 5:
                        RGroupClick();
                        break;
                    case 6:
                        InsertClick();
                        break;
                    case 7:
                        UpdateClick();
                        break;
                    case 8:
                        DeleteClick();
                        break;
                }
            }
        }

        /// <summary>
        /// Appends the value and one line break at the end of the editor text. Calling it with an
        /// empty string yields a blank line, which the writers use to separate samples. A string
        /// with embedded CRLF pairs becomes several lines from a single call.
        /// </summary>
        private void add(string value)
        {
            editor.AppendText(value + NL);
        }

        /// <summary>
        /// Writes the SELECT grammar as one multi-line block, then single-line example statements
        /// grouped by blank lines.
        /// </summary>
        private void RSelectClick()
        {
            // Every writer empties the text first, so a topic replaces what was shown before
            // instead of being appended to it.
            editor.Text = "";
            add("SELECT  [DISTINCT|ALL] {*, column [alias], expr …}\r\nFROM  table, …\r\n"
            + "[WHERE  condition(s)]\r\n[GROUP BY  expr [, expr] …]\r\n[HAVING  condition(s)]\r\n[ORDER BY  {column, expr, alias} [ASC|DESC]];");
            add("");
            add("SELECT * FROM employee;");
            add("SELECT * FROM employee WHERE emp_no=14;");
            add("SELECT * FROM employee WHERE emp_no>14;");
            add("SELECT emp_no, last_name, first_name FROM employee WHERE emp_no IN (1,5,8,11);");
            add("SELECT TOP 6 * FROM employee  WHERE emp_no>4;");
            add("SELECT TOP 25 PERCENT * FROM employee WHERE emp_no>4;");
            add("SELECT * FROM employee WHERE Salary>1980 ");
            add("SELECT emp_no, last_name, first_name, salary FROM employee WHERE Salary BETWEEN 100000 AND 200000");
            add("");
            add("SELECT emp_no, last_name, first_name, salary FROM employee WHERE last_Name LIKE '%on' ");
            add("SELECT emp_no, last_name, first_name, salary FROM employee WHERE last_Name LIKE 'L%' ");
            add("SELECT emp_no, last_name, first_name, salary FROM employee WHERE last_Name LIKE '%ee%' ");
            add("");
            add("SELECT * FROM Tablename");
            add("SELECT * FROM Tablename ORDER BY Attribut DESC");
            add("SELECT * FROM Tablename ORDER BY Attribut ASC");
            add("SELECT Feld1, Feld2 FROM Tablename WHERE Feld3=22");
        }

        /// <summary>
        /// Lists keywords and function names only, one per line, in groups split by blank lines;
        /// none of these lines is a complete statement.
        /// </summary>
        private void RSyntaxClick()
        {
            editor.Text = "";
            add("SELECT");
            add("AS");
            add("DISTINCT");
            add("FROM");
            add("WHERE");
            add("BETWEEN");
            add("IN");
            add("Feld LIKE 'A%'");
            add("");
            add("ASC");
            add("DESC");
            add("GROUP BY");
            add("HAVING");
            add("AVG");
            add("SUM");
            add("COUNT(*)");
            add("MAX");
            add("MIN");
            add("STDDEV");
            add("VARIANCE");
            add("");
            add("LEFT(Feld,n)");
            add("RIGHT(Feld,n)");
            add("LEN");
            add("MID( Feld, Start, Länge)");
            add("LTrim(Feld)");
            add("RTrim(Feld)");
            add("LCase(Feld)");
            add("LCase(Feld)");
            add("String(n, Zeichen)");
            add("String(n, Zeichen)");
            add("InStr(Feld, Teilstring)");
            add("");
            add("AND");
            add("OR");
            add("XOR");
            add("NOT");
            add("BAND");
            add("BOR");
            add("BXOR");
            add("");
            add("DATE()");
            add("NOW()");
            add("TIME()");
            add("Year(Feld)");
            add("Month(Feld)");
            add("Day(Feld)");
            add("Hour(Feld)");
            add("Minute(Feld)");
            add("Second(Feld)");
            add("WeekDay(Feld)");
            add("DateSerial(Y,M,D)");
            add("DateDiff(intervall, Datum1, Datum2)");
            add("DatePart('q', Feld)");
            add("Datevalue('1.11.2004')");
            add("");
            add("Abs");
            add("Cos");
            add("Fix");
            add("Log");
            add("Round");
            add("Sin");
            add("Sqr");
            add("Tan");
        }

        /// <summary>
        /// Writes three multi-line subquery samples. Each is a single add call, so its lines stay
        /// together, and the empty add after it separates it from the next.
        /// </summary>
        private void RSubSelectClick()
        {
            editor.Text = "";
            add("/* Das Beispiel funktioniert nicht mit dieser Datenbank */\r\n" 
            + "SELECT ISBN\r\nFROM bestellung\r\n" 
            + "WHERE KNR = (SELECT KNR\r\n"  
            + "               FROM kunde\r\n" 
            + "               WHERE Name=\"Müller\"\r\n" 
            + "\t\t);");
            add("");
            add("/* Das Beispiel funktioniert nicht mit dieser Datenbank */\r\n" 
            + "SELECT ISBN\r\nFROM bestellung\r\n" 
            + "WHERE KNR IN (   SELECT KNR\r\n" 
            + "                 FROM kunde\r\n" 
            + "                 WHERE (Name=\"Müller\") OR (Name=\"Schmidt\")\r\n" 
            + "             );");
            add("");
            // The inner SELECT refers to the outer alias e, so it is evaluated once per employee
            // row and yields that employee's department in the Abteilung column.
            add("SELECT Last_Name, ( SELECT d.DEPARTMENT\r\n" 
            + "                    FROM department d\r\n" 
            + "                    WHERE e.dept_no = d.dept_no\r\n" 
            + "                  ) Abteilung\r\n" 
            + "FROM employee e;");
        }

        /// <summary>
        /// Writes a join grammar block followed by concrete join statements. The first block uses
        /// brackets and | to show alternatives, so as a whole it is not a single runnable
        /// statement.
        /// </summary>
        private void RJoinClick()
        {
            editor.Text = "";
            add("/* Das Beispiel funktioniert nicht mit dieser Datenbank */\r\nSELECT table1.column, table2.column\r\nFROM  table1\r\n"
            + "[CROSS JOIN table2] |\r\n[NATURAL JOIN table2] |\r\n[JOIN table2 USING (column_name)] |\r\n"
            + "[JOIN table2\r\n  ON(table1.column_name = table2.column_name)] |\r\n" 
            + "   [LEFT|RIGHT|FULL OUTER JOIN table2\r\n  ON (table1.column_name = table2.column_name)];");
            add("");
            add("SELECT Last_Name Nachname, d.DEPARTMENT Abteilung\r\nFROM Employee e, department d\r\nWHERE e.dept_no = d.dept_no;");
            add("");
            // With LEFT OUTER JOIN, an employee without SALARY_HISTORY rows still appears once,
            // with NEW_SALARY empty.
            add("SELECT e.emp_no empno, e.last_name Mitarbeiter, NEW_SALARY Neues_Gehalt\r\nFROM EMPLOYEE e\r\n    LEFT OUTER JOIN SALARY_HISTORY s\r\n     ON e.emp_no = s.emp_no;");
            add("");
            add("/* Syntaxbeispiel: Das Beispiel funktioniert nicht mit dieser Datenbank */\r\n" 
            + "SELECT field1, field2, field3\r\nFROM first_table\r\n" 
            + "LEFT JOIN second_table\r\n    ON first_table.keyfield = second_table.foreign_keyfield;");
            add("");
            add("SELECT Last_Name, ( SELECT d.DEPARTMENT\r\n" 
            + "                    FROM department d\r\n"  
            + "                    WHERE e.dept_no = d.dept_no\r\n" 
            + "                  ) Abtlg\r\n" 
            + "FROM Employee e;");
        }

        /// <summary>
        /// Each function sample selects only constant expressions FROM Employee, mostly with three
        /// sample arguments side by side, so the same result row repeats once for each Employee
        /// row.
        /// </summary>
        private void RFunktionen()
        {
            editor.Text = "";
            add("SELECT ABS(-1.23) , ABS(-1.23) , ABS(0.0)\r\nFROM Employee;");
            add("");
            add("SELECT ACOS(0.0)  , ACOS(3.141592653)  , ACOS(1.570796326794)  \r\nFROM Employee;");
            add("");
            add("SELECT ASIN(0.0)  , ASIN(3.141592653)  , ASIN(1.570796326794)  \r\nFROM Employee;");
            add("");
            add("SELECT ATAN(0.0) , ATAN(3.141592653), ATAN(1.570796326794)  \r\nFROM Employee;");
            add("");
            add("SELECT ATAN2(0.0) , ATAN2(3.141592653), ATAN2(1.570796326794)  \r\nFROM Employee;");
            add("");
            add("SELECT TAN(0.0) , TAN(3.141592653), TAN(1.570796326794)  \r\nFROM Employee;");
            add("");
            add("SELECT TANH(0.0) , TANH(3.141592653), TANH(1.570796326794)  \r\nFROM Employee;");
            add("");
            add("SELECT SIN(0.0)  , SIN(3.141592653)  , SIN(1.570796326794)  \r\nFROM Employee;");
            add("");
            add("SELECT SINH(0.0)  , SINH(3.141592653)  , SINH(1.570796326794)  \r\nFROM Employee;");
            add("");
            add("SELECT COS(0.0)  , COS(3.141592653)  , COS(1.570796326794)  \r\nFROM Employee;");
            add("");
            add("SELECT COSH(0.0)  , COSH(3.141592653)  , COSH(1.570796326794)  \r\nFROM Employee;");
            add("");
            add("SELECT COT(0.0)  , COT(3.141592653)  , COT(1.570796326794)  \r\nFROM Employee;");
            // PI and RAND take no arguments, and these two statements follow each other with no
            // blank line between them.
            add("SELECT PI()  \r\nFROM Employee;");
            add("SELECT RAND()  \r\nFROM Employee;");
            add("");
            add("");
            add("SELECT CEILING(1.45)  , CEILING(3.87)  , CEILING(-3.76)  , CEILING(-3.24)  \r\nFROM Employee;");
            add("");
            add("SELECT FLOOR(1.45)  , FLOOR(3.87)  , FLOOR(-3.76)  , FLOOR(-3.24)  \r\nFROM Employee;");
            add("SELECT DIV(11,3) \r\nFROM Employee;");
            add("");
            add("SELECT SIGN(-3.45)  , SIGN(0.0),  SIGN(+3.45) \r\nFROM Employee;");
            add("");
            add("SELECT LOG(100)  , LOG(10) , LOG(2)  \r\nFROM Employee;");
            add("");
            add("SELECT LN(100)  , LN(10) , LN(2.728)  \r\nFROM Employee;");
            add("");
            add("SELECT SQRT(16)  , SQRT(2) , SQRT(144)\r\nFROM Employee;");
        }

        /// <summary>
        /// Writes aggregate samples. The grouped ones group and order by the same LEFT(OWKNR,3)
        /// expression, so each output row is one three-character prefix with its count or sum.
        /// </summary>
        private void RGroupClick()
        {
            editor.Text = "";
            add("SELECT MAX(Gew_ID) Maximale_Gew_ID\r\nFROM Gewaesser;");
            add("");
            add("SELECT LEFT(OWKNR,3)  OWK, COUNT(Gew_ID)  Anzahl\r\nFROM Gewaesser\r\nGROUP BY LEFT(OWKNR,3)  \r\nORDER BY LEFT(OWKNR,3)  \r\n;");
            add("");
            add("SELECT LEFT(OWKNR,3)  OWK, SUM(Gew_ID)  Summe\r\nFROM Gewaesser\r\nGROUP BY LEFT(OWKNR,3)  \r\nORDER BY LEFT(OWKNR,3)  \r\n;");
            add("");
            add("SELECT STDEV(salary)  STDEV_Salary\r\nFROM Employee\r\n;");
            add("");
            add("SELECT STDEVP(salary)  STDEVP_Salary\r\nFROM Employee\r\n;");
            add("");
            add("SELECT VAR(salary)  VAR_Salary\r\nFROM Employee\r\n;");
            add("");
            add("SELECT VARP(salary)  VARP_Salary\r\nFROM Employee\r\n;");
        }

        /// <summary>
        /// Insert, update and delete each write one statement followed by a blank line, replacing
        /// the editor contents like the other topics.
        /// </summary>
        private void InsertClick()
        {
            editor.Text = "";
            add("INSERT INTO kunde(name, kundennr)\r\nVALUES (\"Müller\", 12345);");
            add("");
        }

        private void UpdateClick()
        {
            editor.Text = "";
            add("UPDATE  kunde\r\nSET name=\"Meier\"\r\nWHERE mnr=12345;");
            add("");
        }

        /// <summary>
        /// Same pattern as the insert and update writers: clear, one statement, one blank line.
        /// </summary>
        private void DeleteClick()
        {
            editor.Text = "";
            add("DELETE FROM kunde\r\nWHERE mnr=12345;");
            add("");
        }
    }
}
