namespace SmartX { public class SmartLabel : System.Windows.Forms.Label { } }
