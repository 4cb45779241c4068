namespace InModbus { public static class Modbus { } }
