/*
 * Collects filter conditions in an in-memory DataTable and turns them into a SQL WHERE clause
 * added to a base query. Add checks how many operands each comparison needs and stores one row per
 * condition. GetQuery walks those rows in the order they were added and asks GetOperatorString for
 * each condition's operator and literal text. It joins the results with "and". GetOperatorString
 * picks the literal form by data type: EscapeQuotes for text, NumericValue for numbers, and
 * GetBooleanvalue and GetDateString for booleans and dates, which switch on ReportDateHelper's
 * database settings. GetQuery calls Dispose on the condition table when it finishes, whether or
 * not building succeeded.
 */
using System;
using System.Data;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using ReportingData;

public class ClsConditionBuilder
{
   #region  Declarations...

   /// <summary>
   /// Query text that the built conditions are added to. GetQuery compares it with "" through
   /// Operators.CompareString, which treats null as empty, so null and "" both mean that only the
   /// conditions are returned.
   /// </summary>
   private string _BaseQuery;
   /// <summary>
   /// Holds one row per Add call, with the columns set up by InitializeCondition. GetQuery reads
   /// the rows in the order they were added.
   /// </summary>
   private DataTable tblCondition;

   public string BaseQuery
   {
	   get
	   {
		   return _BaseQuery;
	   }
	   set
	   {
		   _BaseQuery = value;
	   }
   }

   /// <summary>
   /// Numbering starts at 1. Each value is stored in the condition table as the enum and read back
   /// in GetQuery through Conversions.ToInteger and a cast.
   /// </summary>
   public enum ComparisionOperator : int
   {
	   Equals = 1,
	   NotEquals,
	   GreaterThan,
	   LesserThan,
	   /// <summary>
	   /// Between and NotBetween are the only operators that take a second operand, and Add
	   /// requires both operands for them.
	   /// </summary>
	   Between,
	   /// <summary>
	   /// Contains and the other LIKE-based operators produce text only for StringType. Any other
	   /// type leaves GetOperatorString's output empty, which raises an error.
	   /// </summary>
	   Contains,
	   BeginsWith,
	   EndsWith,
	   GreaterThanEquals,
	   LesserThanEquals,
	   DoesNotContains,
	   DoesNotBeginWith,
	   DoesNotEndWith,
	   NotBetween
   }

   /// <summary>
   /// Chooses how GetOperatorString writes the literal. DateType is formatted MM-dd-yyyy and
   /// TimeType HH:mm:ss, and both are wrapped in the delimiter from GetDateString.
   /// </summary>
   public enum DataType : int
   {
	   StringType = 1,
	   NumericType,
	   DateType,
	   BooleanType,
	   TimeType
   }

   // this function returns the appropriate string that sqlserver supports
   // for dates there is a special function as different databases have diff
   // format

   private string GetDateString(object DateWithHash = null)
   {
	   // Returns the delimiter placed around date and time literals.
	   string SingleSign = "";
       // The non-short-circuit | tests both settings. If DbRdbmsType is 3 or DbProviderType is 4,
       // the delimiter is always a single quote and DateWithHash is ignored.
       if (ReportDateHelper.DbRdbmsType == 3L | ReportDateHelper.DbProviderType == 4L)
       {
           SingleSign = "'";
       }
       else
       {
           // For other settings, DateWithHash chooses the delimiter: true gives "#" and false
           // gives "'". A null argument converts to false. GetOperatorString always passes the
           // bool stored per condition.
           SingleSign = Conversions.ToBoolean(DateWithHash) ? "#" : "'";
	   }

      return SingleSign;
   }

   // this function is used for creating a boolean value for a given database
   // ms-access requires a False/True
   // mssqlserver requires a 0/1
   private object GetBooleanvalue(object invalue)
   {
       // Same database test as GetDateString. When it matches, the value becomes 1 or 0; otherwise
       // it becomes true or false, which concatenates into the SQL as "True" or "False".
       if (ReportDateHelper.DbRdbmsType == 3L | ReportDateHelper.DbProviderType == 4L)
       {
           // Only a value that compares equal to true under VB rules gives 1. Anything else, null
           // included, gives 0.
           if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(invalue, true, false)))
           {
               return 1;
           }
           else
           {
               return 0;
           }
       }
       else
       {
           if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(invalue, true, false)))
           {
               return true;
           }
           else
           {
               return false;
           }
	   }
   }

   // doubles the single quotes of a string value so that it stays inside its literal
   private object EscapeQuotes(object invalue)
   {
       // Values that are not strings, such as numbers or null, are returned as they are and are
       // concatenated by the caller.
       string text = invalue as string;
       if (text == null)
       {
           return invalue;
       }

       // Example: O'Brien becomes O''Brien, so the single quotes added by GetOperatorString still
       // close the literal.
       return text.Replace("'", "''");
   }

   // makes sure that a numeric value given as text really holds a number
   private object NumericValue(object invalue)
   {
       // Non-string values skip the check and are later concatenated through their own string
       // conversion.
       string text = invalue as string;
       if (text == null)
       {
           return invalue;
       }

       double parsed;
       // The invariant culture is tried first, so text that is already in SQL form passes through
       // unchanged. The current culture is only a fallback.
       if (!double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out parsed))
       {
           if (!double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out parsed))
           {
               // The check runs only when GetQuery builds the text, so bad numeric text added
               // earlier surfaces as this exception from GetQuery, not from Add.
               throw new ArgumentException("The value '" + text + "' is not a valid number.");
           }
           // Text in the current culture's form, such as 2,5 where the comma is the decimal
           // separator, is written in the invariant form (2.5) that SQL reads.
           return parsed.ToString(CultureInfo.InvariantCulture);
       }

       // Invariant text is returned and not the parsed double, so the number goes into the SQL
       // exactly as the caller wrote it.
       return text;
   }

   #endregion
   #region  Constructor / New / Big Bang

   /// <summary>
   /// The table must exist before Add can create rows from it.
   /// </summary>
   public ClsConditionBuilder()
   {
	   InitializeCondition();
   }

   #endregion
   #region  New Condition collection methods (Add)

   // Simple method for adding a Condition to the Condition builder
   // with all the required details

   // Normal usage : Add("fieldname", ClsConditionBuilder.ComparisionOperator.Equals, ClsConditionBuilder.DataType.StringType, "0001")
   // will result in the following WHERE clause when the BaseQuery is supplied as Select * from t1 then
   // => Select * from t1 where fieldname = '0001'

   // second usage for enabling Between comparisionoperator specify the below arguments
   // Add("fieldname", ClsConditionBuilder.ComparisionOperator.Between, ClsConditionBuilder.DataType.NumericType, 1,3) will
   // result in the following WHERE clause when the BaseQuery is supplied as Select * from t1 then
   // => Select * from t1 where fieldname between 1 and 3

   public void Add(string FieldName, ComparisionOperator comparisionoperator, DataType ConditonDatatype, object condition1, object condition2 = null, bool DateWithHash = true)
   {
	   // The row is created from the table's schema but is only attached at Rows.Add. If
	   // validation raises, nothing is added.
	   DataRow updRow = tblCondition.NewRow();

	   // verify that a correct number of parameters are supplied ...
	   try
	   {
           // The & and | operators here evaluate every operand. Rule: a second operand is rejected
           // for every operator except Between and NotBetween. A missing first operand is not
           // checked for the other operators.
           if ((comparisionoperator != ClsConditionBuilder.ComparisionOperator.Between) & (comparisionoperator != ClsConditionBuilder.ComparisionOperator.NotBetween) &  !Information.IsNothing(RuntimeHelpers.GetObjectValue(condition2)))
		   {
			   // Err().Raise throws at once. The catch below records the error with ProjectData
			   // and rethrows it to the caller.
			   Information.Err().Raise(-1, "ClsConditionBuilder", "The second parameter cannot be specified for " + comparisionoperator.ToString() + ".", null, null);
		   }
		   else if ((comparisionoperator == ClsConditionBuilder.ComparisionOperator.Between | comparisionoperator == ClsConditionBuilder.ComparisionOperator.NotBetween) & (Information.IsNothing(RuntimeHelpers.GetObjectValue(condition1)) | Information.IsNothing(RuntimeHelpers.GetObjectValue(condition2))))
		   {
			   // Example: Add("f", Between, NumericType, 1) fails here because condition2 is still
			   // null.
			   Information.Err().Raise(-1, "ClsConditionBuilder", "Both the parameters should be specified for " + comparisionoperator.ToString() + ".", null, null);
		   }
	   }
	   catch (Exception ex)
	   {
		   ProjectData.SetProjectError(ex);
		   throw ex;
	   }

	   // add all the neccesary details to the list
	   try
	   {
		   updRow["FieldName"] = FieldName;
		   updRow["comparisionoperator"] = comparisionoperator;
		   updRow["ConditonDatatype"] = ConditonDatatype;
		   updRow["Condition1"] = condition1;
		   updRow["Condition2"] = condition2;
                        // The delimiter choice is stored per condition, so conditions in one query
                        // can use different date delimiters.
                        updRow["hasHash"] = DateWithHash;
		   // Adding the row assigns SN from the auto-increment column: 1 for the first condition,
		   // 2 for the next, and so on.
		   tblCondition.Rows.Add(updRow);
	   }
	   catch (Exception ex1)
	   {
		   ProjectData.SetProjectError(ex1);
		   throw ex1;
	   }
	   finally
	   {
		   updRow = null;
	   }
   }

   #endregion
   #region  Initializing the Condition builder

   // Creates the dataset for storing the Condition value pairs

   private void InitializeCondition()
   {
	   try
	   {
		   // The SN column is an Int32 primary key that counts up from 1, which gives every stored
		   // condition a unique number.
		   tblCondition = new DataTable();
		   tblCondition.Columns.Add().ColumnName = "SN";
		   tblCondition.Columns["SN"].DataType = Type.GetType("System.Int32");
	       tblCondition.PrimaryKey = new DataColumn[] {tblCondition.Columns["SN"]};
		   tblCondition.Columns["SN"].AutoIncrement = true;
		   tblCondition.Columns["SN"].AutoIncrementSeed = 1;
		   tblCondition.Columns.Add().ColumnName = "FieldName";
		   tblCondition.Columns["FieldName"].DataType = Type.GetType("System.String");
		   tblCondition.Columns["FieldName"].DefaultValue = "";
		   tblCondition.Columns.Add().ColumnName = "comparisionoperator";
		   // The operator and type columns hold the enum types themselves. GetQuery converts them
		   // back through integers.
		   tblCondition.Columns["comparisionoperator"].DataType = typeof(ComparisionOperator);
		   tblCondition.Columns.Add().ColumnName = "ConditonDatatype";
		   tblCondition.Columns["ConditonDatatype"].DataType = typeof(DataType);
		   tblCondition.Columns.Add().ColumnName = "Condition1";
		   // Condition1 and Condition2 are typed as Object so that strings, numbers, dates and
		   // booleans all fit. Their default is "".
		   tblCondition.Columns["Condition1"].DataType = Type.GetType("System.Object");
		   tblCondition.Columns["Condition1"].DefaultValue = "";
		   tblCondition.Columns.Add().ColumnName = "Condition2";
		   tblCondition.Columns["Condition2"].DataType = Type.GetType("System.Object");
		   tblCondition.Columns["Condition2"].DefaultValue = "";
		   tblCondition.Columns.Add().ColumnName = "hasHash";
		   tblCondition.Columns["hasHash"].DataType = Type.GetType("System.Object");
		   // hasHash defaults to "", but Add always sets it. GetQuery reads it with
		   // Conversions.ToBoolean.
		   tblCondition.Columns["hasHash"].DefaultValue = "";
	   }
	   catch (Exception ex)
	   {
		   ProjectData.SetProjectError(ex);
		   throw ex;
	   }
   }

   #endregion
   #region  Supporting methods to get the runtime built query

   public string GetQuery()
   {
	   // this string builder object is used to combine the where clause
	   StringBuilder buildstring = new StringBuilder();
	   string returnstring = null;

	   try
	   {
		   // Each row becomes " and " + field + operator text. Example: field qty, GreaterThan,
		   // NumericType, 5 gives " and qty > 5".
		   foreach (DataRow thisConditionRow in tblCondition.Rows)
		   {
			   // FieldName is inserted exactly as stored, with no quoting. Errors raised by
			   // GetOperatorString leave this method through the catch below.
			   buildstring.Append(" and " + thisConditionRow["FieldName"] + this.GetOperatorString((ComparisionOperator)Conversions.ToInteger(thisConditionRow["comparisionoperator"]), (DataType)Conversions.ToInteger(thisConditionRow["ConditonDatatype"]), RuntimeHelpers.GetObjectValue(thisConditionRow["Condition1"]), RuntimeHelpers.GetObjectValue(thisConditionRow["Condition2"]), Conversions.ToBoolean(thisConditionRow["hasHash"])));
		   }

		   // combine the base query with the where clause

		   if (Operators.CompareString(buildstring.ToString(), "", false) != 0)
		   {
			   // A base query is present, so the conditions are added to it. Otherwise only the
			   // conditions are returned.
			   if (Operators.CompareString(BaseQuery, "", false) != 0)
			   {
				   // Any occurrence of "1=1" in the base query is taken to mean a WHERE is already
				   // there. The trimmed clauses are then appended with no separator, so any space
				   // before the first "and" has to come from the base query itself.
				   if (Strings.InStr(BaseQuery, "1=1", CompareMethod.Binary) > 0)
				   {
					   returnstring = BaseQuery + Strings.Trim(buildstring.ToString());
				   }
				   else
				   {
					   // The trimmed clauses keep their leading "and", so " and a = 1 and b = 2"
					   // follows "WHERE 1=1 " as "and a = 1 and b = 2".
					   returnstring = BaseQuery + " WHERE 1=1 " + Strings.Trim(buildstring.ToString());
				   }
			   }
			   else
			   {
				   // Trimming and removing three characters drops the leading "and". Example: "
				   // and qty > 5" becomes "and qty > 5" and then " qty > 5", which keeps one
				   // leading space.
				   returnstring = Strings.Trim(buildstring.ToString()).Remove(0, 3);
			   }
		   }
		   else
		   {
			   // With no conditions, the base query is returned unchanged. This can be null when
			   // BaseQuery was never set.
			   returnstring = BaseQuery;
		   }
	   }
	   catch (Exception ex)
	   {
		   ProjectData.SetProjectError(ex);
		   throw ex;
	   }
	   finally
	   {
		   // free memory
		   tblCondition.Dispose();
	   }

	   // The finally block has already run by this point, so the condition table is disposed
	   // before the text is returned.
	   return returnstring;
   }

   // function used for getting the correct operator given the right parameters
   // a wide range of comparisions are supported

   private object GetOperatorString(ComparisionOperator comparisionoperator, DataType ConditonDatatype, object invalue, object invalue2 = null, bool DateWithHash = true)
   {
	   // Stays empty when the operator and type pair has no case below. That is how unsupported
	   // combinations are detected at the end.
	   string outputstring = "";
	   // The delimiter is computed once per condition, before the switch, and is used only by the
	   // date and time cases.
	   string dateQuote = GetDateString(DateWithHash);

	   try
	   {
		   switch (comparisionoperator)
		   {
			   case ClsConditionBuilder.ComparisionOperator.Equals:
				   {
					   switch (ConditonDatatype)
					   {
						   // string
						   case ClsConditionBuilder.DataType.StringType:
							   // Example: value O'Brien gives " = 'O''Brien'".
							   outputstring = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(" = '", this.EscapeQuotes(invalue)), "'"));
							   break;
						   case ClsConditionBuilder.DataType.NumericType // numeric
                           :
							   outputstring = Conversions.ToString(Operators.ConcatenateObject(" = ", this.NumericValue(invalue)));
							   break;
						   case ClsConditionBuilder.DataType.DateType // date
                           :
							   outputstring = " = " + dateQuote + Strings.Format(Conversions.ToDate(invalue), "MM-dd-yyyy") + dateQuote;
							   break;
						   case ClsConditionBuilder.DataType.BooleanType:
							   // The literal is 1/0 or True/False, depending on the database test
							   // in GetBooleanvalue.
							   outputstring = Conversions.ToString(Operators.ConcatenateObject(" = ", this.GetBooleanvalue(RuntimeHelpers.GetObjectValue(invalue))));
							   break;
                              case  ClsConditionBuilder.DataType.TimeType // date
                              :
                                  outputstring = " = " + dateQuote + Strings.Format(Conversions.ToDate(invalue), "HH:mm:ss") + dateQuote;
                                  break;
					   }

					   break;
				   }

			   case ClsConditionBuilder.ComparisionOperator.NotEquals:
				   {
					   switch (ConditonDatatype)
					   {
						   case ClsConditionBuilder.DataType.StringType:
							   // Same literal forms as Equals, with <> as the operator.
							   outputstring = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(" <> '", this.EscapeQuotes(invalue)), "'"));
							   break;
						   case ClsConditionBuilder.DataType.NumericType:
							   outputstring = Conversions.ToString(Operators.ConcatenateObject(" <> ", this.NumericValue(invalue)));
							   break;
						   case ClsConditionBuilder.DataType.DateType:
							   outputstring = " <> " + dateQuote + Strings.Format(Conversions.ToDate(invalue), "MM-dd-yyyy") + dateQuote;
							   break;
						   case ClsConditionBuilder.DataType.BooleanType:
                               outputstring =Conversions.ToString(  Operators.ConcatenateObject(" <> ", this.GetBooleanvalue(RuntimeHelpers.GetObjectValue(invalue))));
							   break;
                              case  ClsConditionBuilder.DataType.TimeType // date
                              :
                                  outputstring = " <> " + dateQuote + Strings.Format(Conversions.ToDate(invalue), "HH:mm:ss") + dateQuote;
                                  break;
					   }

					   break;
				   }

			   // Only numeric, date and time values are handled here. A string or boolean leaves
			   // the output empty and raises the error below.
			   case ClsConditionBuilder.ComparisionOperator.GreaterThan:
				   {
					   switch (ConditonDatatype)
					   {
						   case ClsConditionBuilder.DataType.NumericType:
							   // Concatenating a string with an object converts the object to
							   // text, so a non-string number is written in its default form.
							   outputstring = " > " + this.NumericValue(invalue);
							   break;
						   case ClsConditionBuilder.DataType.DateType:
							   outputstring = " > " + dateQuote + Strings.Format(Conversions.ToDate(invalue), "MM-dd-yyyy") + dateQuote;
							   break;
                              case  ClsConditionBuilder.DataType.TimeType // date
                              :
                                  outputstring = " > " + dateQuote + Strings.Format(Conversions.ToDate(invalue), "HH:mm:ss") + dateQuote;
                                  break;
					   }

					   break;
				   }

			   case ClsConditionBuilder.ComparisionOperator.LesserThan:
				   {
					   switch (ConditonDatatype)
					   {
						   case ClsConditionBuilder.DataType.NumericType:
							   // Only numeric, date and time are handled, as with GreaterThan.
							   outputstring = " < " + Conversions.ToString(this.NumericValue(invalue));
							   break;
						   case ClsConditionBuilder.DataType.DateType:
							   outputstring = " < " + dateQuote + Strings.Format(Conversions.ToDate(invalue), "MM-dd-yyyy") + dateQuote;
							   break;
                               case  ClsConditionBuilder.DataType.TimeType // date
                               :
                                   outputstring = " < " + dateQuote + Strings.Format(Conversions.ToDate(invalue), "HH:mm:ss") + dateQuote;
                                   break;
					   }

					   break;
				   }

			   case ClsConditionBuilder.ComparisionOperator.Between:
				   {
					   switch (ConditonDatatype)
					   {
						   case ClsConditionBuilder.DataType.NumericType:
							   // Example: operands 1 and 3 give " between 1 and 3". Both operands
							   // are guaranteed non-null by Add.
							   outputstring = " between " + this.NumericValue(invalue) + " and " + this.NumericValue(invalue2);
							   break;
						   case ClsConditionBuilder.DataType.DateType:
							   // Both bounds use the same delimiter and MM-dd-yyyy format.
							   outputstring = " between " + dateQuote + Strings.Format(Conversions.ToDate(invalue), "MM-dd-yyyy") + dateQuote + " and " + dateQuote + Strings.Format(Conversions.ToDate(invalue2), "MM-dd-yyyy") + dateQuote;
							   break;
                              case  ClsConditionBuilder.DataType.TimeType // date
                              :
                                  outputstring = " between " + dateQuote + Strings.Format(Conversions.ToDate(invalue), "HH:mm:ss") + dateQuote + " and " + dateQuote + Strings.Format(Conversions.ToDate(invalue2), "HH:mm:ss") + dateQuote;
                                  break;
					   }

					   break;
				   }

			   case ClsConditionBuilder.ComparisionOperator.Contains:
				   {
					   if (ConditonDatatype == ClsConditionBuilder.DataType.StringType)
					   {
						   // Only single quotes are escaped, so a % or _ inside the value still
						   // acts as a LIKE wildcard. Example: abc gives " like '%abc%'".
						   outputstring = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(" like '%", this.EscapeQuotes(invalue)), "%'"));
					   }

					   break;
				   }

			   case ClsConditionBuilder.ComparisionOperator.BeginsWith:
				   {
					   if (ConditonDatatype == ClsConditionBuilder.DataType.StringType)
					   {
						   // The wildcard goes only at the end. Example: abc gives " like 'abc%'".
						   outputstring = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(" like '", this.EscapeQuotes(invalue)), "%'"));
					   }

					   break;
				   }

			   case ClsConditionBuilder.ComparisionOperator.EndsWith:
				   {
					   if (ConditonDatatype == ClsConditionBuilder.DataType.StringType)
					   {
						   // The wildcard goes only at the front. Example: abc gives " like
						   // '%abc'".
						   outputstring = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(" like '%", this.EscapeQuotes(invalue)), "'"));
					   }

					   break;
				   }

			   case ClsConditionBuilder.ComparisionOperator.GreaterThanEquals:
				   {
					   switch (ConditonDatatype)
					   {
						   case ClsConditionBuilder.DataType.NumericType:
							   // Only numeric, date and time values produce output for >= and <=.
							   outputstring = " >= " + this.NumericValue(invalue);
							   break;
						   case ClsConditionBuilder.DataType.DateType:
							   outputstring = " >= " + dateQuote + Strings.Format(Conversions.ToDate(invalue), "MM-dd-yyyy") + dateQuote;
							   break;
                           case ClsConditionBuilder.DataType.TimeType:
                              outputstring = " >= " + dateQuote + Strings.Format(Conversions.ToDate(invalue), "HH:mm:ss") + dateQuote;
							   break;
					   }

					   break;
				   }

			   case ClsConditionBuilder.ComparisionOperator.LesserThanEquals:
				   {
					   switch (ConditonDatatype)
					   {
						   case ClsConditionBuilder.DataType.NumericType:
							   outputstring = " <= " + this.NumericValue(invalue);
							   break;
						   case ClsConditionBuilder.DataType.DateType:
							   outputstring = " <= " + dateQuote + Strings.Format(Conversions.ToDate(invalue), "MM-dd-yyyy") + dateQuote;
							   break;
						   case ClsConditionBuilder.DataType.TimeType:
                               outputstring = " <= " + dateQuote + Strings.Format(Conversions.ToDate(invalue), "HH:mm:ss") + dateQuote;
							   break;
					   }

					   break;
				   }

			   case ClsConditionBuilder.ComparisionOperator.DoesNotContains:
				   {
					   if (ConditonDatatype == ClsConditionBuilder.DataType.StringType)
					   {
						   // Negated forms of the three LIKE patterns above, again for StringType
						   // only.
						   outputstring = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(" not like '%", this.EscapeQuotes(invalue)), "%'"));
					   }

					   break;
				   }

			   case ClsConditionBuilder.ComparisionOperator.DoesNotBeginWith:
				   {
					   if (ConditonDatatype == ClsConditionBuilder.DataType.StringType)
					   {
						   outputstring = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(" not like '", this.EscapeQuotes(invalue)), "%'"));
					   }

					   break;
				   }

			   case ClsConditionBuilder.ComparisionOperator.DoesNotEndWith:
				   {
					   if (ConditonDatatype == ClsConditionBuilder.DataType.StringType)
					   {
						   outputstring = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(" not like '%", this.EscapeQuotes(invalue)), "'"));
					   }

					   break;
				   }

			   case ClsConditionBuilder.ComparisionOperator.NotBetween:
				   {
					   switch (ConditonDatatype)
					   {
						   case ClsConditionBuilder.DataType.NumericType:
							   // Example: operands 1 and 3 give " not between 1 and 3".
							   outputstring = " not between " + this.NumericValue(invalue) + " and " + this.NumericValue(invalue2);
							   break;
						   case ClsConditionBuilder.DataType.DateType:
							   outputstring = " not between " + dateQuote + Strings.Format(Conversions.ToDate(invalue), "MM-dd-yyyy") + dateQuote + " and " + dateQuote + Strings.Format(Conversions.ToDate(invalue2), "MM-dd-yyyy") + dateQuote;
							   break;
                              case  ClsConditionBuilder.DataType.TimeType // date
                              :
                                  outputstring = " not between " + dateQuote + Strings.Format(Conversions.ToDate(invalue), "HH:mm:ss") + dateQuote + " and " + dateQuote + Strings.Format(Conversions.ToDate(invalue2), "HH:mm:ss") + dateQuote;
                                  break;
					   }

					   break;
				   }
		   }

		   // if the parameter is missing (wrong number, error) raise a condition

		   if (Operators.CompareString(outputstring, "", false) == 0)
		   {
			   // Raise throws here. The catch below records and rethrows the error, which leaves
			   // GetQuery through its own catch.
			   Information.Err().Raise(-1, "ClsConditionBuilder", "Incorrect parameters specified.", null, null);
		   }

		   // The returned text starts with a space and the operator, ready to follow the field
		   // name in GetQuery.
		   return outputstring;
	   }
	   catch (Exception ex)
	   {
		   ProjectData.SetProjectError(ex);
		   throw ex;
	   }
   }

   #endregion
}
