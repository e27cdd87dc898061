/*
 * Prints the platform value that the Sellerix runtime helpers detect.
 */
#:project ../src/com.caldetec.sellerix/Runtime
System.Console.WriteLine(Sellerix.Runtime.RuntimeHelpers.Platform);
