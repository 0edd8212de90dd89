namespace WeltaTo.Biometrico
{
    /// <summary>
    /// 0x00: Operación desconocida
    /// 0x01: Conectar dispositivo de huella digital
    /// 0x02: Verificar huella temporal
    /// 0x0a: Buscar huella en la DB
    /// 0x0b: Erase
    /// 0x0c: Cargar huella temporal
    /// 0x0d: Contar huellas
    /// 0x0e: Ocurrió un error
    /// 0x11: Obtener paquetes
    /// 0x12: Crear/Registrar huella digital en la DB
    /// 0x13: Autenticar huella verificada con huella capturada
    /// </summary>
    public enum OperationResultState : byte
    {
        /// <summary>
        /// Result codes differ from the matching request codes, for example AuthDB is 0x09 as a
        /// request but 0x0A here.
        /// </summary>
        Unknown = 0x00,
        Connect = 0x01,
        AuthTemplate = 0x02,
        AuthDB = 0x0A,
        Erase = 0x0B,
        LoadTemplate = 0x0C,
        CountTemplate = 0x0D,
        /// <summary>
        /// Error sits between other codes, so it must be checked by value, not by range.
        /// </summary>
        Error = 0x0E,
        GetTemplate = 0x11,
        EnrollDB = 0x12,
        AuthTempTemp = 0x13
    }
}
