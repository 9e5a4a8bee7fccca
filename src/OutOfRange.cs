/*
 * Exception List throws and immediately logs for out-of-range positions or searches.
 */
using System;
using System.Windows.Forms;

internal class OutOfRange :Exception
{public OutOfRange()
{
}
}
