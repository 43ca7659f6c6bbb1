/* Stand-in for UuidCreateSequential of Windows' rpcrt4.dll, which DRAREREX.Misc.GuidHelper calls (Mono has no rpcrt4).
   Gives a version 1 (time-based) UUID in the Windows GUID layout: Data1 = time_low, Data2 = time_mid,
   Data3 = time_hi_and_version, then clock_seq and a 6-byte node. The node is random, picked once per process with the
   multicast bit set (not a network card address), so it returns RPC_S_UUID_LOCAL_ONLY (1824) as Windows does when it has
   no card address. Values from one process increase with time. */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <pthread.h>
#include <sys/time.h>
#include <fcntl.h>
#include <unistd.h>

typedef struct { uint32_t data1; uint16_t data2; uint16_t data3; uint8_t data4[8]; } GUID;

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static uint64_t last_time;
static uint16_t clock_seq;
static uint8_t node[6];
static int ready;

static void random_bytes(uint8_t *buf, size_t n)
{
    int fd = open("/dev/urandom", O_RDONLY);
    if (fd < 0 || read(fd, buf, n) != (ssize_t)n) {
        struct timeval tv; gettimeofday(&tv, 0); srand((unsigned)(tv.tv_usec ^ getpid()));
        for (size_t i = 0; i < n; i++) buf[i] = (uint8_t)rand();
    }
    if (fd >= 0) close(fd);
}

int UuidCreateSequential(GUID *uuid)
{
    struct timeval tv;
    uint64_t now;
    pthread_mutex_lock(&lock);
    if (!ready) {
        uint8_t seq[2];
        random_bytes(node, sizeof node);
        node[0] |= 0x01; /* multicast bit: not a real card address */
        random_bytes(seq, sizeof seq);
        clock_seq = (uint16_t)((seq[0] << 8 | seq[1]) & 0x3FFF);
        ready = 1;
    }
    gettimeofday(&tv, 0);
    /* 100 ns intervals since 1582-10-15 */
    now = ((uint64_t)tv.tv_sec * 10000000ULL) + ((uint64_t)tv.tv_usec * 10ULL) + 0x01B21DD213814000ULL;
    if (now <= last_time)
        now = last_time + 1;
    last_time = now;
    uuid->data1 = (uint32_t)(now & 0xFFFFFFFFULL);
    uuid->data2 = (uint16_t)((now >> 32) & 0xFFFF);
    uuid->data3 = (uint16_t)(((now >> 48) & 0x0FFF) | 0x1000);
    uuid->data4[0] = (uint8_t)(((clock_seq >> 8) & 0x3F) | 0x80);
    uuid->data4[1] = (uint8_t)(clock_seq & 0xFF);
    memcpy(uuid->data4 + 2, node, 6);
    pthread_mutex_unlock(&lock);
    return 1824; /* RPC_S_UUID_LOCAL_ONLY */
}
