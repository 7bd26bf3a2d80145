/* Stand-in for MS_ModbusApi.dll, the PLC maker's native Modbus library, which is
 * not on these machines. It holds only the calls that Form1 makes and does their
 * Modbus work with libmodbus. Built into libMS_ModbusApi.so, which Mono loads for
 * DllImport("MS_ModbusApi.dll") when this folder is on LD_LIBRARY_PATH. */
#include <modbus.h>
#include <pthread.h>
#include <stdint.h>

#define MS_MB_ERR_NONE      0
#define MS_MB_ERR_CONFIG    1000
#define MS_MB_ERR_OPEN      1001
#define MS_MB_ERR_MEM       1004
#define MS_MB_ERR_FUNCPARAM 1005
#define MS_MB_ERR_COMM      1006

#define COMM_TYPE_SER  1
#define COMM_TYPE_ENET 2
#define MAX_LINKS 64

/* Same fields in the same order as MS_MB_API.Comm_Config. */
typedef struct {
    char portName[16];
    uint32_t baudrate;
    uint16_t dataBits;
    uint16_t stopBits;
    uint16_t parity;
    uint16_t rts;
} Serial_Comm;

typedef struct {
    char ip[16];
    uint16_t port;
} Enet_Comm;

typedef struct {
    uint16_t type;
    uint16_t timeOut;
    int32_t c_id;
    Serial_Comm serial;
    Enet_Comm enet;
} Comm_Config;

/* The polling thread and the window's thread share one link, so every call,
 * close included, holds this lock. Ids are never given out twice. */
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
typedef struct { int id; modbus_t *ctx; } Link;
static Link links[MAX_LINKS];
static int last_id;

static Link *find(int c_id)
{
    for (int i = 0; i < MAX_LINKS; i++)
        if (links[i].ctx != NULL && links[i].id == c_id)
            return &links[i];
    return NULL;
}

int MS_OpenComm(Comm_Config config, int *c_id)
{
    static const char parities[] = { 'N', 'O', 'E' };
    modbus_t *ctx;
    int ret = MS_MB_ERR_MEM;

    if (config.type == COMM_TYPE_ENET) {
        ctx = modbus_new_tcp(config.enet.ip, config.enet.port);
    } else if (config.type == COMM_TYPE_SER && config.serial.parity <= 2) {
        ctx = modbus_new_rtu(config.serial.portName, config.serial.baudrate,
                             parities[config.serial.parity],
                             config.serial.dataBits, config.serial.stopBits);
    } else {
        return MS_MB_ERR_CONFIG;
    }
    if (ctx == NULL)
        return MS_MB_ERR_CONFIG;
    if (config.timeOut != 0)
        modbus_set_response_timeout(ctx, config.timeOut / 1000, config.timeOut % 1000 * 1000);
    if (modbus_connect(ctx) == -1) {
        modbus_free(ctx);
        return MS_MB_ERR_OPEN;
    }

    pthread_mutex_lock(&lock);
    for (int i = 0; i < MAX_LINKS; i++) {
        if (links[i].ctx == NULL) {
            links[i].id = *c_id = ++last_id;
            links[i].ctx = ctx;
            ret = MS_MB_ERR_NONE;
            break;
        }
    }
    pthread_mutex_unlock(&lock);
    if (ret != MS_MB_ERR_NONE) {
        modbus_close(ctx);
        modbus_free(ctx);
    }
    return ret;
}

int MS_CommSetSlave(int c_id, int slave)
{
    pthread_mutex_lock(&lock);
    Link *link = find(c_id);
    int ret = link != NULL && modbus_set_slave(link->ctx, slave) == 0 ? MS_MB_ERR_NONE : MS_MB_ERR_FUNCPARAM;
    pthread_mutex_unlock(&lock);
    return ret;
}

int MS_CloseComm(int c_id)
{
    pthread_mutex_lock(&lock);
    Link *link = find(c_id);
    if (link != NULL) {
        modbus_close(link->ctx);
        modbus_free(link->ctx);
        link->ctx = NULL;
    }
    pthread_mutex_unlock(&lock);
    return link != NULL ? MS_MB_ERR_NONE : MS_MB_ERR_FUNCPARAM;
}

static int write_bits(modbus_t *ctx, int start, int num, uint8_t *data)
{
    return modbus_write_bits(ctx, start, num, data);
}

/* One exchange on link c_id, one byte per bit in data. */
static int exchange(int c_id, int (*op)(modbus_t *, int, int, uint8_t *),
                    uint16_t start, uint16_t num, uint8_t *data)
{
    pthread_mutex_lock(&lock);
    Link *link = find(c_id);
    int ret = link == NULL ? MS_MB_ERR_FUNCPARAM
            : op(link->ctx, start, num, data) == num ? MS_MB_ERR_NONE : MS_MB_ERR_COMM;
    pthread_mutex_unlock(&lock);
    return ret;
}

int MS_ReadBits_X(int c_id, uint16_t start, uint16_t num, uint8_t *pData)
{
    return exchange(c_id, modbus_read_input_bits, start, num, pData);
}

int MS_ReadBits_Y(int c_id, uint16_t start, uint16_t num, uint8_t *pData)
{
    return exchange(c_id, modbus_read_bits, start, num, pData);
}

int MS_WriteBits_Y(int c_id, uint16_t start, uint16_t num, uint8_t *pData)
{
    return exchange(c_id, write_bits, start, num, pData);
}
