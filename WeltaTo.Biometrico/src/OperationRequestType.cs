namespace WeltaTo.Biometrico
{
    /// <summary>
    /// 0x00: comando por defecto
    /// 0x01: Conectar dispositivo de huella digital
    /// 0x02: Verificar huella temporal
    /// 0x03: Cargar huella temporal
    /// 0x09: Buscar huella en la DB
    /// 0x0A: Erase
    /// 0x0C: Get the templates count
    /// 0x0D: Get target slave template (slave)
    /// 0x0E: Crear/Registrar huella digital en la DB
    /// 0x10: Autenticar huella verificada con huella capturada
    /// 0xFF: Operación desconocida
    /// </summary>
    public enum OperationRequestType : byte
    {
        /// <summary>
        /// Request codes are not contiguous, so values must match the device protocol exactly
        /// rather than be renumbered.
        /// </summary>
        Default = 0x00,
        Connect = 0x01,
        AuthTemp = 0x02,
        LoadTemplate = 0x03,
        AuthDB = 0x09,
        Erase = 0x0A,
        GetTemplateCount = 0x0C,
        GetTemplate = 0x0D,
        EnrollDB = 0x0E,
        AuthTempTemp = 0x10,
        /// <summary>
        /// Unknown uses 0xFF so it cannot collide with any defined request code.
        /// </summary>
        Unknown = 0xFF
    }
}
