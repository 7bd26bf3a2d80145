/*
 * Exposes MS_ModbusApi.dll to C# through static P/Invoke declarations, together with the
 * structures and constant codes those calls exchange. A caller fills a Comm_Config and passes it
 * to MS_OpenComm, which returns a link id through its ref argument. Every other function takes
 * that id as its first argument, so the link must be opened first, and MS_CloseComm takes the same
 * id when the link is no longer needed. In between, bit and word functions read or write device
 * areas by start address and count, and motion functions query or command one axis by index. Each
 * function returns an Int32 status, and the MS_MB_ERR_ constants give names to status codes.
 */
using System;
using System.Windows.Forms;


using System.Runtime.InteropServices;
using System.Drawing.Imaging;

/// <summary>
/// Holds no state: every member is a static extern function, a nested structure or a constant, so
/// it is only ever used through its type name.
/// </summary>
public class MS_MB_API
{
    /// <summary>
    /// Snapshot of one axis, filled by MS_MotionGetAxisInfo. Fields use the default sequential
    /// layout in declaration order, so the native structure must match exactly: seven single-byte
    /// flags, nine reserved bytes, then two 32-bit integers.
    /// </summary>
    public struct MS_AIXS_INFO
    {
        public byte motion_state;   // 0-静止·1-运行
        public byte enable;         // 0-软限位无效·1-软限位有效
        public byte busy;           // 0-可接收运动-1-正在接收运动未完成
        public byte limit_positive; // 0-正限位无效·1-正限位有效
        public byte limit_negative; // 0-负限位无效·1-负限位有效
        public byte home_switch;    // 0-原点信号无效·1-原点信号有效
        public byte cmd_done;   // 0-位移命令发送完成·1-运动没完成
        /// <summary>
        /// SizeConst 9 brings the bytes before position to 7 + 9 = 16, so position starts at offset
        /// 16 and velocity at 20 with no padding. Changing this count shifts both integers.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] reserve;
        public int position;	// 当前位置 单位:pulse
        public int velocity;	// 实际速度 单位:pulse/s
        /// <summary>
        /// The argument is ignored and only lets the struct have a constructor that sets every
        /// field. new MS_AIXS_INFO(0) zeroes all flags and numbers and, unlike
        /// default(MS_AIXS_INFO), gives reserve an array whose length matches SizeConst.
        /// </summary>
        public MS_AIXS_INFO(int dummy) // dummy 没有作用的，仅仅是避免与无参数构造函数冲突
        {
            this.motion_state = 0x00; //0-静止·1-运行
            this.enable = 0x00;  //0-软限位无效·1-软限位有效
            this.busy = 0x00;  //0-可接收运动-1-正在接收运动未完成
            this.limit_positive = 0x00;   //0-正限位无效·1-正限位有效
            this.limit_negative = 0x00;   //0-负限位无效·1-负限位有效
            this.home_switch = 0x00;   //0-原点信号无效·1-原点信号有效
            this.cmd_done = 0x00;  //0-位移命令发送完成·1-运动没完成
            this.reserve = new byte[9];
            this.position = 0;     // 当前位置 单位:pulse
            this.velocity = 0;    // 实际速度 单位:pulse/s
        }
    }
    /// <summary>
    /// Passed by value to MS_OpenComm. Both serial and enet are embedded inline, so both blocks are
    /// always sent, with type naming the one in use.
    /// </summary>
    public struct Comm_Config
    {
        public UInt16 type; // 通讯类型 1：串口 2：以太网
        public UInt16 timeOut;  // 通讯超时时间 单位 ms
        /// <summary>
        /// Because the whole structure is passed by value, anything the native side writes here is
        /// not copied back. The opened link id arrives through MS_OpenComm's separate ref argument
        /// instead.
        /// </summary>
        public int c_id;              // 用于识别通讯链路的id号
        [MarshalAs(UnmanagedType.Struct)]
        public Serial_Comm serial;  //  串口通讯配置数据结构体
        [MarshalAs(UnmanagedType.Struct)]
        public Enet_Comm enet;  // 以太网通讯配置数据结构体
    }
    public struct Enet_Comm
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public String ip;  //IP地址
        public UInt16 port;      // 端口号
    }
    public struct Serial_Comm
    {
        /// <summary>
        /// Uses the same fixed 16-character buffer as the IP field, so a port name longer than 15
        /// characters is truncated.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public String portName;       // 串口名
        public UInt32 baudrate;       // 波特率
        public UInt16 dataBits;       // 数据位
        public UInt16 stopBits;       // 停止位
        public UInt16 parity;         // 奇偶校验
        public UInt16 rts;            // 485方向 （保留）
    }

    /// <summary>
    /// On return, c_id holds the id that every later call needs. SetLastError lets
    /// Marshal.GetLastWin32Error be read right after this or any other call declared here.
    /// </summary>
    [DllImport("MS_ModbusApi.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern Int32 MS_OpenComm(Comm_Config config, ref int c_id);

    [DllImport("MS_ModbusApi.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern Int32 MS_CommSetSlave(Int32 c_id, Int32 slave);

    [DllImport("MS_ModbusApi.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern Int32 MS_CloseComm(Int32 c_id);

    /// <summary>
    /// Bit reads pass pData by reference, which sends only the address of one byte and no buffer
    /// length. To read several items, pass the first element of a byte array (ref buf[0]). That
    /// array must hold whatever the native side writes for num items, because nothing else tells it
    /// where the buffer ends.
    /// </summary>
    [DllImport("MS_ModbusApi.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern Int32 MS_ReadBits_X(Int32 c_id,       // 通信ID  
			   UInt16  start,    // 开始地址
			    UInt16 num,      // 数量  
			     ref  byte    pData);    // 数据

    /// <summary>
    /// The X, Y, M, S, T, C, F, B and L reads share one signature. Only the entry point differs,
    /// and it selects the area being read.
    /// </summary>
    [DllImport("MS_ModbusApi.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern Int32 MS_ReadBits_Y(Int32 c_id,       // 通信ID  
			   UInt16  start,    // 开始地址
			    UInt16 num,      // 数量  
			     ref  byte    pData);    // 数据

    [DllImport("MS_ModbusApi.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern Int32 MS_ReadBits_M(Int32 c_id,       // 通信ID  
			   UInt16  start,    // 开始地址
			    UInt16 num,      // 数量  
			     ref  byte    pData);    // 数据

    [DllImport("MS_ModbusApi.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern Int32 MS_ReadBits_S(Int32 c_id,       // 通信ID  
			   UInt16  start,    // 开始地址
			    UInt16 num,      // 数量  
			     ref  byte    pData);    // 数据

    [DllImport("MS_ModbusApi.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern Int32 MS_ReadBits_T(Int32 c_id,       // 通信ID  
			   UInt16  start,    // 开始地址
			    UInt16 num,      // 数量  
			     ref  byte    pData);    // 数据

    [DllImport("MS_ModbusApi.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern Int32 MS_ReadBits_C(Int32 c_id,       // 通信ID  
			   UInt16  start,    // 开始地址
			    UInt16 num,      // 数量  
			     ref  byte    pData);    // 数据
    [DllImport("MS_ModbusApi.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern Int32 MS_ReadBits_F(Int32 c_id,       // 通信ID  
			   UInt16  start,    // 开始地址
			    UInt16 num,      // 数量  
			     ref  byte    pData);    // 数据

    [DllImport("MS_ModbusApi.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern Int32 MS_ReadBits_B(Int32 c_id,       // 通信ID  
			   UInt16  start,    // 开始地址
			    UInt16 num,      // 数量  
			     ref  byte    pData);    // 数据

    [DllImport("MS_ModbusApi.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern Int32 MS_ReadBits_L(Int32 c_id,       // 通讯ID  
			   UInt16  start,    // 开始地址
			    UInt16 num,      // 数量  
			     ref  byte    pData);    // 数据

    /// <summary>
    /// Bit writes take a Byte[] that the marshaler hands over as a pointer. Its length is not sent,
    /// so num must not exceed what the array holds.
    /// </summary>
    [DllImport("MS_ModbusApi.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern Int32 MS_WriteBits_Y(Int32 c_id,       // 通信ID  
			   UInt16  start,    // 开始地址
			    UInt16 num,      // 数量  
			     Byte[] pData);    // 数据

    [DllImport("MS_ModbusApi.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern Int32 MS_WriteBits_M(Int32 c_id,       // 通信ID  
			   UInt16  start,    // 开始地址
			    UInt16 num,      // 数量  
			     Byte[] pData);    // 数据

    [DllImport("MS_ModbusApi.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern Int32 MS_WriteBits_S(Int32 c_id,       // 通信ID  
			   UInt16  start,    // 开始地址
			    UInt16 num,      // 数量  
			     Byte[] pData);    // 数据

    [DllImport("MS_ModbusApi.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern Int32 MS_WriteBits_F(Int32 c_id,       // 通信ID  
			   UInt16  start,    // 开始地址
			    UInt16 num,      // 数量  
			     Byte[] pData);    // 数据

    [DllImport("MS_ModbusApi.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern Int32 MS_WriteBits_B(Int32 c_id,       // 通信ID  
			   UInt16  start,    // 开始地址
			    UInt16 num,      // 数量  
			     Byte[] pData);    // 数据

    [DllImport("MS_ModbusApi.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern Int32 MS_WriteBits_L(Int32 c_id,       // 通信ID  
			   UInt16  start,    // 开始地址
			    UInt16 num,      // 数量  
			     Byte[] pData);    // 数据

    /// <summary>
    /// Word reads follow the same rule as bit reads, but with 16-bit cells: pass ref buf[0] of a
    /// UInt16 array large enough for num words.
    /// </summary>
    [DllImport("MS_ModbusApi.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern Int32 MS_ReadWord_D(Int32 c_id,       // 通信ID  
			   UInt16  start,    // 开始地址
			    UInt16 num,      // 数量  
			     ref UInt16  pData);

    [DllImport("MS_ModbusApi.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern Int32 MS_ReadWord_R(Int32 c_id,       // 通信ID  
			   UInt16  start,    // 开始地址
			    UInt16 num,      // 数量  
			     ref UInt16  pData);

    [DllImport("MS_ModbusApi.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern Int32 MS_ReadWord_VD(Int32 c_id,       // 通信ID  
			   UInt16  start,    // 开始地址
			    UInt16 num,      // 数量  
			     ref UInt16  pData);

    [DllImport("MS_ModbusApi.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern Int32 MS_ReadWord_RD(Int32 c_id,       // 通信ID  
			   UInt16  start,    // 开始地址
			    UInt16 num,      // 数量  
			     ref UInt16  pData);

    [DllImport("MS_ModbusApi.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern Int32 MS_ReadWord_T(Int32 c_id,       // 通信ID  
			   UInt16  start,    // 开始地址
			    UInt16 num,      // 数量  
			     ref UInt16  pData);

    [DllImport("MS_ModbusApi.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern Int32 MS_ReadWord_C16(Int32 c_id,       // 通信ID  
			   UInt16  start,    // 开始地址
			    UInt16 num,      // 数量  
			     ref UInt16  pData);

    /// <summary>
    /// Unlike the other word reads, C32 uses a uint buffer, four bytes per element instead of two.
    /// </summary>
    [DllImport("MS_ModbusApi.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern Int32 MS_ReadWord_C32(Int32 c_id,       // 通信ID  
			   UInt16  start,    // 开始地址
			    UInt16 num,      // 数量  
			     ref uint  pData);

    /// <summary>
    /// Word writes send a UInt16[]. As with bit writes, only num tells the native side how many
    /// elements to use.
    /// </summary>
    [DllImport("MS_ModbusApi.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern Int32 MS_WriteWord_D(Int32 c_id,       // 通信ID  
			   UInt16   start,    // 开始地址
			    UInt16 num,      // 数量  
			     UInt16[] pData);

    [DllImport("MS_ModbusApi.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern Int32 MS_WriteWord_R(Int32 c_id,       // 通信ID  
			   UInt16  start,    // 开始地址
			    UInt16 num,      // 数量  
			     UInt16[] pData);

    [DllImport("MS_ModbusApi.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern Int32 MS_WriteWord_VD(Int32 c_id,       // 通信ID  
			   UInt16   start,    // 开始地址
			    UInt16 num,      // 数量  
			     UInt16[] pData);

    [DllImport("MS_ModbusApi.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern Int32 MS_WriteWord_RD(Int32 c_id,       // 通信ID  
			   UInt16  start,    // 开始地址
			    UInt16 num,      // 数量  
			     UInt16[] pData);

    /// <summary>
    /// Reports the number of axes through axis_cnt. The per-axis calls below take an index, and
    /// MS_MB_ERR_AXIS_INDEX is the code named for an invalid one.
    /// </summary>
    [DllImport("MS_ModbusApi.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern Int32 MS_MotionGetAxisCount(Int32 c_id,// 通信ID
			    ref UInt16 axis_cnt);// 数据

    /// <summary>
    /// Each single-field getter writes one value through its ref argument. MS_MotionGetAxisInfo
    /// fetches the fields with these names in one call. The state read here compares against the
    /// MotionState_ constants.
    /// </summary>
    [DllImport("MS_ModbusApi.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern Int32 MS_MotionGetAxisState(Int32 c_id,// 通信ID
			    Int32 axis_idx,
			     ref byte state);
    [DllImport("MS_ModbusApi.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern Int32 MS_MotionGetAxisEnable(Int32 c_id,// 通信ID
			    Int32 axis_idx,
			     ref byte enable);
    [DllImport("MS_ModbusApi.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern Int32 MS_MotionGetAxisBusy(Int32 c_id,// 通信ID
			    Int32 axis_idx,
			     ref byte busy);
    [DllImport("MS_ModbusApi.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern Int32 MS_MotionGetAxisLimitPos(Int32 c_id,// 通信ID
			    Int32 axis_idx,
			     ref byte limit_pos);
    [DllImport("MS_ModbusApi.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern Int32 MS_MotionGetAxisLimitNeg(Int32 c_id,// 通信ID
			    Int32 axis_idx,
			     ref byte limit_neg);
    [DllImport("MS_ModbusApi.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern Int32 MS_MotionGetAxisHomeSwitch(Int32 c_id,// 通信ID
			    Int32 axis_idx,
			     ref byte home_sw);
    [DllImport("MS_ModbusApi.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern Int32 MS_MotionGetAxisCmdDone(Int32 c_id,// 通信ID
			    Int32 axis_idx,
			     ref byte cmd_done);
    /// <summary>
    /// Position and velocity come back as signed 32-bit values, so negative numbers pass through
    /// unchanged.
    /// </summary>
    [DllImport("MS_ModbusApi.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern Int32 MS_MotionGetAxisPosition(Int32 c_id,// 通信ID
			    Int32 axis_idx,
			     ref Int32 position);
    [DllImport("MS_ModbusApi.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern Int32 MS_MotionGetAxisVelocity(Int32 c_id,// 通信ID
			    Int32 axis_idx,
			     ref Int32 velocity);

    /// <summary>
    /// MS_AIXS_INFO contains an array, so it is not blittable, and the marshaler copies it in
    /// before the call and back out after it. Initialize it with new MS_AIXS_INFO(0) so reserve
    /// already has its 9 elements.
    /// </summary>
    [DllImport("MS_ModbusApi.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern Int32 MS_MotionGetAxisInfo(Int32 c_id,// 通信ID
			    Int32 axis_idx,
			    ref MS_AIXS_INFO axis_info);
    [DllImport("MS_ModbusApi.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern Int32 MS_MotionSetAxisEnable(Int32 c_id,// 通信ID
			    Int32 axis_idx,
			     byte enable);
    [DllImport("MS_ModbusApi.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern Int32 MS_MotionSetAxisPosition(Int32 c_id,// 通信ID
			    Int32 axis_idx,
			     Int32 position);
    /// <summary>
    /// Takes a target pos, then vel, acc_ms and dec_ms. The error list names codes for a zero
    /// velocity (1100 + 2 = 1102) and for a zero acceleration or deceleration (1103).
    /// </summary>
    [DllImport("MS_ModbusApi.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern Int32 MS_MotionSetAxisMoveAbs(Int32 c_id,// 通信ID
			    Int32 axis_idx,
			     Int32 pos,
			     Int32 vel,
			     Int32 acc_ms,
			     Int32 dec_ms);
    /// <summary>
    /// dis takes the place of pos. The remaining arguments match MS_MotionSetAxisMoveAbs in type
    /// and order.
    /// </summary>
    [DllImport("MS_ModbusApi.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern Int32 MS_MotionSetAxisMoveInc(Int32 c_id,// 通信ID
			    Int32 axis_idx,
			     Int32 dis,
			     Int32 vel,
			     Int32 acc_ms,
			     Int32 dec_ms);
    /// <summary>
    /// Takes no position or distance, only vel and the same ramp pair, in the same order as the
    /// moves above.
    /// </summary>
    [DllImport("MS_ModbusApi.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern Int32 MS_MotionSetAxisMoveVel(Int32 c_id,// 通信ID
			    Int32 axis_idx,
			     Int32 vel,
			     Int32 acc_ms,
			     Int32 dec_ms);
    /// <summary>
    /// home_mode takes one of the HomeMode_ constants. vel_fast and vel_slow are two separate
    /// speeds, followed by the usual ramp pair and a final offset.
    /// </summary>
    [DllImport("MS_ModbusApi.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern Int32 MS_MotionSetAxisHome(Int32 c_id,// 通信ID
			    Int32 axis_idx,
			     Int32 home_mode,
			     Int32 vel_fast,
			     Int32 vel_slow,
			     Int32 acc_ms,
			     Int32 dec_ms,
			     Int32 offset);
    /// <summary>
    /// Same argument list as MS_MotionSetAxisMoveVel, so the two calls can be swapped without
    /// reordering arguments.
    /// </summary>
    [DllImport("MS_ModbusApi.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern Int32 MS_MotionSetAxisJogging(Int32 c_id,// 通信ID
			    Int32 axis_idx,
			     Int32 vel,
			     Int32 acc_ms,
			     Int32 dec_ms);
    [DllImport("MS_ModbusApi.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern Int32 MS_MotionSetAxisStop(Int32 c_id,// 通信ID
			    Int32 axis_idx);
    [DllImport("MS_ModbusApi.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern Int32 MS_MotionSetAxisDirReverse(Int32 c_id,// 通信ID
			    Int32 axis_idx,
			     byte reverse);

    /// <summary>
    /// Besides idle (0) and moving (1), codes 2 and 3 mark homing and jogging. A test of
    /// motion_state != MotionState_Idle therefore counts homing and jogging as well as moving.
    /// </summary>
    public const byte MotionState_Idle = 0x00;// 停止状态
    public const byte MotionState_Moving = 0x01;    // 正在运动状态
    public const byte MotionState_Homing = 0x02;    // 归零状态
    public const byte MotionState_Jogging = 0x03;   // 点动状态

    /// <summary>
    /// The mode values are not contiguous (1, 2, 7, 11, 135), so pass these constants rather than
    /// computing an index or testing a range.
    /// </summary>
    public const int HomeMode_NegativeLimit = 1;           // 以负限位
    public const int HomeMode_PositiveLimit = 2;           // 以正限位
    public const int HomeMode_PositiveLimitHomeSw = 7;     // 以正限位、原点信号归零
    public const int HomeMode_NegativeLimitHomeSw = 11;    // 以负限位、原点信号归零
    public const int HomeMode_CurrentPos = 135;            // 当前位置归零

    /// <summary>
    /// Values for Comm_Config.type. COMM_TYPE_NONE (0) is what a default Comm_Config carries until
    /// type is set.
    /// </summary>
    public const ushort COMM_TYPE_NONE = 0x00;    // 通讯类型 none
    public const ushort COMM_TYPE_SER = 0x01;     // 通讯类型 1：串口
    public const ushort COMM_TYPE_ENET = 0x02;    // 通讯类型 2：以太网

    /// <summary>
    /// Status codes: 0 means success, general errors start at 1000 and axis errors at 1100. For
    /// example, MS_MB_ERR_COMM is 1000 + 6 = 1006.
    /// </summary>
    public const int MS_MB_ERR_NONE = 0x0000; // 正常
    public const int MS_MB_ERR_CONFIG = 1000 + 0;  // 配置异常
    public const int MS_MB_ERR_OPEN = 1000 + 1;  // 打开异常
    public const int MS_MB_ERR_NODATA = 1000 + 2;  // 没有数据
    public const int MS_MB_ERR_NOTFOUND = 1000 + 3;  // 没有找到配置文件
    public const int MS_MB_ERR_MEM = 1000 + 4;  // 分配内存错误
    public const int MS_MB_ERR_FUNCPARAM = 1000 + 5;  // 函数参数错误
    public const int MS_MB_ERR_COMM = 1000 + 6;  // 通讯错误
    /// <summary>
    /// Every axis-level code here is at least 1100, while every general code lies between 1000 and
    /// 1006. A test of code &gt;= 1100 therefore separates the two groups.
    /// </summary>
    public const int MS_MB_ERR_AXIS_DISABLED = 1100 + 0;  // 轴未使能
    public const int MS_MB_ERR_AXIS_INDEX = 1100 + 1;  // 无效轴索引
    public const int MS_MB_ERR_AXIS_VEL_ZERO = 1100 + 2;  // 运动速度参数零
    public const int MS_MB_ERR_AXIS_ACC_ZERO = 1100 + 3;  // 运动加减速参数零
}
