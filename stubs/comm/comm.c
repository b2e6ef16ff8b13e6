/* Stand-in for comm.dll's native fft, which FormAdvance imports: the DFT of N real points,
 * returned as N magnitudes (not normalised, so a filter of unity DC gain shows 0 dB), shifted so
 * zero frequency sits in the middle. The buffer comes from malloc; the caller frees it. The
 * transform itself is handed on to FFTW. */
#include <stdlib.h>
#include <math.h>
#include <pthread.h>
#include <fftw3.h>

static pthread_mutex_t planner = PTHREAD_MUTEX_INITIALIZER;

double *fft(const double *input, int n)
{
    double *out = malloc(sizeof(double) * (n > 0 ? n : 1));
    double *in;
    fftw_complex *spec;
    fftw_plan plan;
    int k, half = n / 2 + 1, shift = (n + 1) / 2;
    if (n <= 0) return out;
    in = fftw_malloc(sizeof(double) * n);
    spec = fftw_malloc(sizeof(fftw_complex) * half);
    pthread_mutex_lock(&planner);
    plan = fftw_plan_dft_r2c_1d(n, in, spec, FFTW_ESTIMATE);
    pthread_mutex_unlock(&planner);
    for (k = 0; k < n; k++) in[k] = input[k];
    fftw_execute(plan);
    for (k = 0; k < n; k++) {
        int b = k < half ? k : n - k; /* the upper half mirrors the lower one */
        out[(k + n - shift) % n] = hypot(spec[b][0], spec[b][1]);
    }
    pthread_mutex_lock(&planner);
    fftw_destroy_plan(plan);
    pthread_mutex_unlock(&planner);
    fftw_free(in);
    fftw_free(spec);
    return out;
}
