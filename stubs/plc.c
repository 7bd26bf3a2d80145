/* Stand-in for the PLC, a device that is not on these machines: a Modbus slave
 * (unit 1) on libmodbus over one image of 65536 coils (the outputs Y, all 0 at
 * start) and 65536 discrete inputs (the inputs X). It serves Modbus TCP on HOST
 * PORT and, when DEVICE is named, Modbus RTU at 115200 8N1 on that serial device.
 *
 *   plc HOST PORT [DEVICE] ["X ADDR VALUE"]...
 *
 * Each "X ADDR VALUE" sets an input at start; the same lines on standard input
 * change inputs while it runs. */
#include <errno.h>
#include <modbus.h>
#include <stdio.h>
#include <stdlib.h>
#include <sys/select.h>
#include <sys/socket.h>
#include <unistd.h>

#define NB_BITS 65536

static modbus_mapping_t *image;

static void set_input(const char *line)
{
    unsigned addr, value;

    if (sscanf(line, "X %u %u", &addr, &value) == 2 && addr < NB_BITS)
        image->tab_input_bits[addr] = value != 0;
    else
        fprintf(stderr, "plc: not understood: %s\n", line);
}

static void fail(const char *what)
{
    fprintf(stderr, "plc: %s: %s\n", what, modbus_strerror(errno));
    exit(1);
}

int main(int argc, char **argv)
{
    uint8_t query[MODBUS_TCP_MAX_ADU_LENGTH];
    char line[256];
    size_t len = 0;
    int arg = 3, in = STDIN_FILENO, rtu_fd = -1;
    modbus_t *rtu = NULL;
    fd_set clients, ready;

    if (argc < 3) {
        fprintf(stderr, "usage: plc HOST PORT [DEVICE] [\"X ADDR VALUE\"]...\n");
        return 2;
    }
    image = modbus_mapping_new(NB_BITS, NB_BITS, 0, 0);
    modbus_t *tcp = modbus_new_tcp(argv[1], atoi(argv[2]));
    if (image == NULL || tcp == NULL || modbus_set_slave(tcp, 1) == -1)
        fail(argv[1]);
    int listener = modbus_tcp_listen(tcp, 8);
    if (listener == -1)
        fail(argv[2]);
    if (argc > 3 && argv[3][0] != 'X') {
        rtu = modbus_new_rtu(argv[3], 115200, 'N', 8, 1);
        if (rtu == NULL || modbus_set_slave(rtu, 1) == -1 || modbus_connect(rtu) == -1)
            fail(argv[3]);
        rtu_fd = modbus_get_socket(rtu);
        arg = 4;
    }
    for (; arg < argc; arg++)
        set_input(argv[arg]);

    FD_ZERO(&clients);
    for (;;) {
        ready = clients;
        FD_SET(listener, &ready);
        if (rtu_fd != -1)
            FD_SET(rtu_fd, &ready);
        if (in != -1)
            FD_SET(in, &ready);
        if (select(FD_SETSIZE, &ready, NULL, NULL, NULL) == -1) {
            perror("plc: select");
            return 1;
        }
        if (FD_ISSET(listener, &ready)) {
            int fd = accept(listener, NULL, NULL);
            if (fd != -1)
                FD_SET(fd, &clients);
        }
        if (rtu_fd != -1 && FD_ISSET(rtu_fd, &ready)) {
            int rc = modbus_receive(rtu, query);
            if (rc > 0)
                modbus_reply(rtu, query, rc, image);
            else if (rc == -1)
                modbus_flush(rtu);
        }
        /* Whole lines only: read() leaves nothing behind in a stdio buffer. */
        if (in != -1 && FD_ISSET(in, &ready)) {
            char chunk[256];
            ssize_t n = read(in, chunk, sizeof chunk);
            if (n <= 0)
                in = -1;
            for (ssize_t i = 0; i < n; i++) {
                if (chunk[i] == '\n') {
                    line[len] = '\0';
                    set_input(line);
                    len = 0;
                } else if (len < sizeof line - 1) {
                    line[len++] = chunk[i];
                }
            }
        }
        for (int fd = 0; fd < FD_SETSIZE; fd++) {
            if (!FD_ISSET(fd, &clients) || !FD_ISSET(fd, &ready))
                continue;
            modbus_set_socket(tcp, fd);
            int rc = modbus_receive(tcp, query);
            if (rc > 0) {
                modbus_reply(tcp, query, rc, image);
            } else if (rc == -1) {
                close(fd);
                FD_CLR(fd, &clients);
            }
        }
    }
}
