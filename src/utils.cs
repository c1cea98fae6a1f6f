using System;
using System.Runtime.InteropServices;



namespace solrorix.argentina {
		#region Clases auxiliares
	/// <summary>
	/// Clase usada como auxiliar de la clase DalralorImpresoraFiscalRG3561 y en situaciones
	/// especificas por los usuarios.
	/// </summary>
	public class HFLib {
		/// <summary>
		/// SetLastError lets callers read the Win32 error through Marshal.GetLastWin32Error after
		/// any of these calls returns zero.
		/// </summary>
		[DllImport("user32.dll", SetLastError=true)]
		private static extern Int32 SetForegroundWindow(System.IntPtr hwnd);

		[DllImport("user32.dll", SetLastError=true)]
		private static extern Int32 IsIconic(System.IntPtr hWnd);

		[DllImport("user32.dll", SetLastError=true)]
		private static extern Int32 ShowWindowAsync(System.IntPtr hWnd, int hwCmd);

		/// <summary>
		/// Trae a frente la ventana de la consola que recibe como parametro.
		/// </summary>
		/// <param name="process">Consola</param>
		/// <returns>0 en caso de error.</returns>
		public static int BringWindowToFront(System.Diagnostics.Process process) {
			// A process without a visible main window yields IntPtr.Zero here, and the calls below
			// then act on no window and report failure.
			System.IntPtr hWnd;
			// 9 is the ShowWindow command that restores a minimized window to its previous size
			// and position.
			int SW_RESTORE = 9;

			hWnd = process.MainWindowHandle;
			// A minimized window is restored first, because bringing it to the foreground alone
			// would leave it iconic; the asynchronous call does not wait for the restore to
			// finish.
			if (IsIconic(hWnd) != 0) ShowWindowAsync(hWnd, SW_RESTORE);
			// Nonzero means Windows accepted the request; Windows may refuse foreground changes
			// requested from a process that is not itself in the foreground.
			return SetForegroundWindow(hWnd);
		}
	}

	/// <summary>
	/// Contiene los datos recuperados de un registro de una auditoria discriminada.
	/// </summary>
	public class ARModelo3561Datos {
		/// <summary>
		/// Estado del cuadro fiscal al momento de emitir el reporte
		/// </summary>
		public string Estado;
		/// <summary>
		/// Punto de venta.
		/// </summary>
		public string Punto_de_Venta;
		/// <summary>
		/// Fecha en que se emitió el reporte.
		/// </summary>
		public string Fecha;
		/// <summary>
		/// Ultimo numero de memoria fiscal.
		/// </summary>
		public string Ultima_Z;
		/// <summary>
		/// Numero del primer comprobante de este registro.
		/// </summary>
		public string Numero_del_Primer_Comprobante;
		/// <summary>
		/// Numero del Ultimo comprobante de este registro.
		/// </summary>
		public string Numero_del_Ultimo_Comprobante;
		/// <summary>
		/// Exento.
		/// </summary>
		public string Exento;
		/// <summary>
		/// Total de IVA 2,5.
		/// </summary>
		public string Total_IVA_2_5;
		/// <summary>
		/// Total de IVA 5
		/// </summary>
		public string Total_IVA_5;
		/// <summary>
		/// Total de IVA 10,5
		/// </summary>
		public string Total_IVA_10_5;
		/// <summary>
		/// Total de IVA 21
		/// </summary>
		public string Total_IVA_21;
		/// <summary>
		/// Total de IVA 27
		/// </summary>
		public string Total_IVA_27;
		/// <summary>
		/// Total de impuesto interno 1.
		/// </summary>
		public string Total_Impuesto_Interno_1;
		/// <summary>
		/// Total de impuesto interno 2.
		/// </summary>
		public string Total_Impuesto_Interno_2;
		/// <summary>
		/// Total de impuesto interno 3.
		/// </summary>
		public string Total_Impuesto_Interno_3;
		/// <summary>
		/// Total de percepcion de otros impuestos.
		/// </summary>
		public string Total_Percepcion_Otros_Imp;
		/// <summary>
		/// Total de percepcion de IVA.
		/// </summary>
		public string Total_Percepcion_IVA;
		/// <summary>
		/// Total de percepcion de IIBB.
		/// </summary>
		public string Total_Percepcion_IIBB;
		/// <summary>
		/// Retiro de efectivo.
		/// </summary>
		public string Total_Retiro_Efectivo;
		/// <summary>
		/// Agregado de efectivo.
		/// </summary>
		public string Total_Agregado_Efectivo;
		/// <summary>
		/// Total final del reporte.
		/// </summary>
		public string Total;
		/// <summary>
		/// Total de creditos.
		/// </summary>
		public string Total_Credito;
		/// <summary>
		/// Total de debitos.
		/// </summary>
		public string Total_Debito;
		/// <summary>
		/// Total de IVA credito.
		/// </summary>
		public string Total_IVA_Credito;
		/// <summary>
		/// Total de IVA debito.
		/// </summary>
		public string Total_IVA_Debito;
	}
	#endregion
}
