/*
 * Stand-in for the engine's libipc.so: the five exports SharedMemoryLibrary binds.
 * The real library carries RPC packets over shared memory. This one carries them over the Unix
 * socket the stand-in engine names in connection_data ("<type>|<uuid>|<socket path>"), as frames of
 * a little-endian uint32 length followed by the packet bytes.
 */
#include <pthread.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <sys/socket.h>
#include <sys/un.h>
#include <unistd.h>

typedef void (*packet_callback)(void* context, const void* data, int32_t size);

struct connection {
    char* key;
    int type;
    int socket;
    packet_callback callback;
    void* context;
    pthread_t reader;
    int closed_by_callback;
    pthread_mutex_t write_lock;
    struct connection* next;
};

/* Senders hold the lock shared while they use a connection; close takes it exclusively. */
static pthread_rwlock_t connections_lock = PTHREAD_RWLOCK_INITIALIZER;
static struct connection* connections;

static struct connection* find(const char* key) {
    struct connection* c;
    for (c = connections; c != NULL; c = c->next) {
        if (strcmp(c->key, key) == 0) {
            return c;
        }
    }
    return NULL;
}

static int read_fully(int fd, void* buffer, size_t size) {
    char* p = buffer;
    while (size > 0) {
        ssize_t n = read(fd, p, size);
        if (n <= 0) {
            return -1;
        }
        p += n;
        size -= (size_t) n;
    }
    return 0;
}

static int write_fully(int fd, const void* buffer, size_t size) {
    const char* p = buffer;
    while (size > 0) {
        ssize_t n = send(fd, p, size, MSG_NOSIGNAL);
        if (n <= 0) {
            return -1;
        }
        p += n;
        size -= (size_t) n;
    }
    return 0;
}

static void release(struct connection* c) {
    /* waits for senders that found the connection before it was unlinked */
    pthread_rwlock_wrlock(&connections_lock);
    pthread_rwlock_unlock(&connections_lock);
    close(c->socket);
    pthread_mutex_destroy(&c->write_lock);
    free(c->key);
    free(c);
}

static void* read_packets(void* argument) {
    struct connection* c = argument;
    while (!c->closed_by_callback) {
        unsigned char header[4];
        if (read_fully(c->socket, header, 4) != 0) {
            break;
        }
        uint32_t size = header[0] | header[1] << 8 | header[2] << 16 | (uint32_t) header[3] << 24;
        void* packet = malloc(size > 0 ? size : 1);
        if (packet == NULL || read_fully(c->socket, packet, size) != 0) {
            free(packet);
            break;
        }
        c->callback(c->context, packet, (int32_t) size);
        free(packet);
    }
    if (c->closed_by_callback) {
        release(c);
    }
    return NULL;
}

char* open_connection(const void* data, int32_t size, packet_callback callback, void* context) {
    char* text = malloc((size_t) size + 1);
    if (text == NULL) {
        return NULL;
    }
    memcpy(text, data, (size_t) size);
    text[size] = '\0';
    char* uuid = strchr(text, '|');
    char* path = uuid != NULL ? strchr(uuid + 1, '|') : NULL;
    if (path == NULL) {
        free(text);
        return NULL;
    }
    *uuid++ = '\0';
    *path++ = '\0';

    struct sockaddr_un address = {0};
    address.sun_family = AF_UNIX;
    strncpy(address.sun_path, path, sizeof(address.sun_path) - 1);
    int fd = socket(AF_UNIX, SOCK_STREAM, 0);
    if (fd < 0 || connect(fd, (struct sockaddr*) &address, sizeof(address)) != 0) {
        if (fd >= 0) {
            close(fd);
        }
        free(text);
        return NULL;
    }

    struct connection* c = calloc(1, sizeof(struct connection));
    c->key = strdup(uuid);
    c->type = atoi(text);
    c->socket = fd;
    c->callback = callback;
    c->context = context;
    pthread_mutex_init(&c->write_lock, NULL);
    free(text);

    pthread_rwlock_wrlock(&connections_lock);
    c->next = connections;
    connections = c;
    pthread_rwlock_unlock(&connections_lock);
    pthread_create(&c->reader, NULL, read_packets, c);
    return strdup(c->key);
}

void close_connection(const char* key) {
    pthread_rwlock_wrlock(&connections_lock);
    struct connection** link = &connections;
    while (*link != NULL && strcmp((*link)->key, key) != 0) {
        link = &(*link)->next;
    }
    struct connection* c = *link;
    if (c != NULL) {
        *link = c->next;
    }
    pthread_rwlock_unlock(&connections_lock);
    if (c == NULL) {
        return;
    }

    shutdown(c->socket, SHUT_RDWR);
    if (pthread_equal(pthread_self(), c->reader)) {
        /* closed from inside a packet callback: the reader ends after it returns */
        pthread_detach(c->reader);
        c->closed_by_callback = 1;
        return;
    }
    pthread_join(c->reader, NULL);
    release(c);
}

int32_t get_connection_type(const char* key) {
    pthread_rwlock_rdlock(&connections_lock);
    struct connection* c = find(key);
    int32_t type = c != NULL ? c->type : 0;
    pthread_rwlock_unlock(&connections_lock);
    return type;
}

void send_data(const char* key, const void* buffer, int32_t size) {
    pthread_rwlock_rdlock(&connections_lock);
    struct connection* c = find(key);
    if (c != NULL) {
        unsigned char header[4] = {
            (unsigned char) size, (unsigned char) (size >> 8),
            (unsigned char) (size >> 16), (unsigned char) (size >> 24)
        };
        pthread_mutex_lock(&c->write_lock);
        if (write_fully(c->socket, header, 4) == 0) {
            write_fully(c->socket, buffer, (size_t) size);
        }
        pthread_mutex_unlock(&c->write_lock);
    }
    pthread_rwlock_unlock(&connections_lock);
}

void free_string(char* text) {
    free(text);
}
