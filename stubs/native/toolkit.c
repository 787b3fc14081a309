/*
 * Stand-in for the engine's libtoolkit.so: the six exports ToolkitLibrary binds on Linux.
 * open_memory maps a POSIX shared memory object the stand-in engine made (/dev/shm/<name>),
 * update_pixels copies a dirty rectangle out of it, close_memory unmaps it. The window and
 * keyboard exports have nothing to do off-screen on Linux and do nothing.
 */
#include <fcntl.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <sys/mman.h>
#include <unistd.h>

struct memory {
    unsigned char* pixels;
    size_t size;
};

int64_t open_memory(const char* name, int32_t size) {
    char path[256] = "/";
    strncat(path, name[0] == '/' ? name + 1 : name, sizeof(path) - 2);
    int fd = shm_open(path, O_RDWR, 0);
    if (fd < 0) {
        return 0;
    }
    void* pixels = mmap(NULL, (size_t) size, PROT_READ | PROT_WRITE, MAP_SHARED, fd, 0);
    close(fd);
    if (pixels == MAP_FAILED) {
        return 0;
    }
    struct memory* memory = malloc(sizeof(struct memory));
    memory->pixels = pixels;
    memory->size = (size_t) size;
    return (int64_t) (intptr_t) memory;
}

void close_memory(int64_t memory_id) {
    struct memory* memory = (struct memory*) (intptr_t) memory_id;
    if (memory != NULL) {
        munmap(memory->pixels, memory->size);
        free(memory);
    }
}

void update_pixels(int64_t memory_id, int32_t x, int32_t y, int32_t width, int32_t height,
                   int32_t view_width, void* pixels) {
    struct memory* memory = (struct memory*) (intptr_t) memory_id;
    if (memory == NULL) {
        return;
    }
    for (int32_t row = y; row < y + height; row++) {
        size_t offset = ((size_t) row * (size_t) view_width + (size_t) x) * 4;
        if (offset + (size_t) width * 4 > memory->size) {
            break;
        }
        memcpy((unsigned char*) pixels + offset, memory->pixels + offset, (size_t) width * 4);
    }
}

int64_t find_window_owner(const char* window_class_name, const char* window_caption,
                          int32_t x, int32_t y, int32_t width, int32_t height, double scale_factor) {
    return 0;
}

void add_event_listener(int64_t window, const char* listener_name,
                        void (*callback)(int32_t type, int32_t key_code, int32_t state, int64_t time)) {
}

void remove_event_listener(int64_t window, const char* listener_name) {
}
