/*
 * Stand-in for the native plane-geometry library dtlGeoProject (not here): the 15 entry points
 * that Transferdata's GeoProject declares, built with gcc into libdtlGeoProject.so.
 * Points are (x, y). A line runs p1 -> p2, its parameter 0 at p1 and 1 at p2 (not clamped). An
 * arc is (a1, a2, centre) and runs counter-clockwise from a1 to a2, its parameter 0 at a1 and 1 at
 * a2. Distances are signed: to the left of a line's direction, outward from an arc's centre.
 */
#include <math.h>

#define TWO_PI (2.0 * M_PI)

static double norm_angle(double a)
{
    a = fmod(a, TWO_PI);
    return a < 0 ? a + TWO_PI : a;
}

/* ---- lines ---- */

static double line_param(double x1, double y1, double x2, double y2, double px, double py)
{
    double dx = x2 - x1, dy = y2 - y1, l2 = dx * dx + dy * dy;
    return l2 > 0 ? ((px - x1) * dx + (py - y1) * dy) / l2 : 0;
}

/* Signed distance of the point from the line, positive on the left. */
static double line_dist(double x1, double y1, double x2, double y2, double px, double py)
{
    double dx = x2 - x1, dy = y2 - y1, l = hypot(dx, dy);
    return l > 0 ? (dx * (py - y1) - dy * (px - x1)) / l : hypot(px - x1, py - y1);
}

/* Whether a parameter lies on the segment, with tol allowed past each end. */
static int line_within(double x1, double y1, double x2, double y2, double t, double tol)
{
    double l = hypot(x2 - x1, y2 - y1);
    return t * l >= -tol && t * l <= l + tol;
}

int DtlGeoLine_PtOn(double x1, double y1, double x2, double y2, double px, double py,
                    double dTol1, double dTol2, double *dParam)
{
    *dParam = line_param(x1, y1, x2, y2, px, py);
    return fabs(line_dist(x1, y1, x2, y2, px, py)) <= dTol1 && line_within(x1, y1, x2, y2, *dParam, dTol1);
}

void DtlGeoLine_GetFoot(double x1, double y1, double x2, double y2, double px, double py,
                        double *outx, double *outy, double *dLen, double *dParam)
{
    double t = line_param(x1, y1, x2, y2, px, py);
    *outx = x1 + t * (x2 - x1);
    *outy = y1 + t * (y2 - y1);
    *dLen = line_dist(x1, y1, x2, y2, px, py);
    *dParam = t;
}

int DtlGeoLine_IsParallelTo(double x1, double y1, double x2, double y2, double u1, double v1,
                            double u2, double v2, double dTol1, double dTol2, double *dist)
{
    double ax = x2 - x1, ay = y2 - y1, bx = u2 - u1, by = v2 - v1;
    double la = hypot(ax, ay), lb = hypot(bx, by);
    *dist = line_dist(x1, y1, x2, y2, u1, v1);
    if (la == 0 || lb == 0)
        return 0;
    return fabs(ax * by - ay * bx) / (la * lb) <= dTol2;
}

void DtlGeoLine_PointAt(double x1, double y1, double x2, double y2, double dParam, double dOffset,
                        double *outx, double *outy)
{
    double dx = x2 - x1, dy = y2 - y1, l = hypot(dx, dy);
    *outx = x1 + dParam * dx - (l > 0 ? dOffset * dy / l : 0);
    *outy = y1 + dParam * dy + (l > 0 ? dOffset * dx / l : 0);
}

void DtlGeoLine_OffsetBy(double x1, double y1, double x2, double y2, double dist,
                         double *ox1, double *oy1, double *ox2, double *oy2)
{
    DtlGeoLine_PointAt(x1, y1, x2, y2, 0, dist, ox1, oy1);
    DtlGeoLine_PointAt(x1, y1, x2, y2, 1, dist, ox2, oy2);
}

/* ---- arcs ---- */

static double arc_sweep(double x1, double y1, double x2, double y2, double cx, double cy)
{
    return norm_angle(atan2(y2 - cy, x2 - cx) - atan2(y1 - cy, x1 - cx));
}

/* Parameter of the point's direction from the centre: beyond the sweep it is taken past the
 * nearer end, so that it is below 0 before a1 and above 1 after a2. */
static double arc_param(double x1, double y1, double x2, double y2, double cx, double cy, double px, double py)
{
    double sweep = arc_sweep(x1, y1, x2, y2, cx, cy);
    double a = norm_angle(atan2(py - cy, px - cx) - atan2(y1 - cy, x1 - cx));
    if (sweep == 0)
        return 0;
    if (a > sweep && a - sweep > TWO_PI - a)
        a -= TWO_PI;
    return a / sweep;
}

static int arc_within(double x1, double y1, double x2, double y2, double cx, double cy, double t, double tol)
{
    double len = hypot(x1 - cx, y1 - cy) * arc_sweep(x1, y1, x2, y2, cx, cy);
    return t * len >= -tol && t * len <= len + tol;
}

int DtlGeoArc_PointOn(double x1, double y1, double x2, double y2, double cx, double cy,
                      double px, double py, double dTol1, double dTol2, double *dParam)
{
    double r = hypot(x1 - cx, y1 - cy);
    *dParam = arc_param(x1, y1, x2, y2, cx, cy, px, py);
    return fabs(hypot(px - cx, py - cy) - r) <= dTol1 && arc_within(x1, y1, x2, y2, cx, cy, *dParam, 0);
}

void DtlGeoArc_GetPerpFoot(double x1, double y1, double x2, double y2, double cx, double cy,
                           double px, double py, double *dLen, double *dParam, double *outx, double *outy)
{
    double r = hypot(x1 - cx, y1 - cy), d = hypot(px - cx, py - cy);
    *dLen = d - r;
    *dParam = arc_param(x1, y1, x2, y2, cx, cy, px, py);
    *outx = d > 0 ? cx + r * (px - cx) / d : x1;
    *outy = d > 0 ? cy + r * (py - cy) / d : y1;
}

void DtlGeoArc_PointAt(double x1, double y1, double x2, double y2, double cx, double cy,
                       double dParam, double dOffset, double *outx, double *outy, int isMajor)
{
    double r = hypot(x1 - cx, y1 - cy) + dOffset;
    double a = atan2(y1 - cy, x1 - cx) + dParam * arc_sweep(x1, y1, x2, y2, cx, cy);
    *outx = cx + r * cos(a);
    *outy = cy + r * sin(a);
}

void DtlGeoArc_OffsetBy(double x1, double y1, double x2, double y2, double cx, double cy, double dist,
                        double *ox1, double *oy1, double *ox2, double *oy2, double *ocx, double *ocy)
{
    DtlGeoArc_PointAt(x1, y1, x2, y2, cx, cy, 0, dist, ox1, oy1, 0);
    DtlGeoArc_PointAt(x1, y1, x2, y2, cx, cy, 1, dist, ox2, oy2, 0);
    *ocx = cx;
    *ocy = cy;
}

/* ---- intersections ---- */

/* Keeps a crossing when it is wanted, counting it into the outputs. */
static void keep(int keepIt, double x, double y, int *n, double *ox1, double *oy1, double *ox2, double *oy2)
{
    if (!keepIt)
        return;
    if (*n == 0) { *ox1 = x; *oy1 = y; }
    else { *ox2 = x; *oy2 = y; }
    (*n)++;
}

int DtlGeoLine_IntersectWithLine(double x1, double y1, double x2, double y2, double u1, double v1,
                                 double u2, double v2, double dTol1, double dTol2, int bConsiderBound,
                                 double *ox1, double *oy1, double *ox2, double *oy2)
{
    double ax = x2 - x1, ay = y2 - y1, bx = u2 - u1, by = v2 - v1;
    double den = ax * by - ay * bx;
    int n = 0;
    *ox1 = *oy1 = *ox2 = *oy2 = 0;
    if (den == 0 || fabs(den) / (hypot(ax, ay) * hypot(bx, by)) < 1e-12)
        return 0;
    double t = ((u1 - x1) * by - (v1 - y1) * bx) / den;
    double s = ((u1 - x1) * ay - (v1 - y1) * ax) / den;
    keep(!bConsiderBound || (line_within(x1, y1, x2, y2, t, dTol1) && line_within(u1, v1, u2, v2, s, dTol1)),
         x1 + t * ax, y1 + t * ay, &n, ox1, oy1, ox2, oy2);
    return n;
}

int DtlGeoLine_IntersectWithArc(double x1, double y1, double x2, double y2, double a1x, double a1y,
                                double a2x, double a2y, double cx, double cy, double dTol1, double dTol2,
                                int bConsiderBound, double *ox1, double *oy1, double *ox2, double *oy2)
{
    double dx = x2 - x1, dy = y2 - y1, l = hypot(dx, dy), r = hypot(a1x - cx, a1y - cy);
    int n = 0;
    *ox1 = *oy1 = *ox2 = *oy2 = 0;
    if (l == 0)
        return 0;
    double t0 = line_param(x1, y1, x2, y2, cx, cy), h = line_dist(x1, y1, x2, y2, cx, cy);
    if (fabs(h) > r * (1 + 1e-12))
        return 0;
    double half = sqrt(fmax(r * r - h * h, 0)) / l;
    int count = half * l <= r * 1e-9 ? 1 : 2;
    for (int i = 0; i < count; i++) {
        double t = i == 0 ? t0 - half : t0 + half, px = x1 + t * dx, py = y1 + t * dy;
        double ta = arc_param(a1x, a1y, a2x, a2y, cx, cy, px, py);
        keep(!bConsiderBound || (line_within(x1, y1, x2, y2, t, dTol1) && arc_within(a1x, a1y, a2x, a2y, cx, cy, ta, dTol1)),
             px, py, &n, ox1, oy1, ox2, oy2);
    }
    return n;
}

int DtlGeoArc_IntersectWithLine(double x1, double y1, double x2, double y2, double a1x, double a1y,
                                double a2x, double a2y, double cx, double cy, double dTol1, double dTol2,
                                int bConsiderBound, double *ox1, double *oy1, double *ox2, double *oy2)
{
    return DtlGeoLine_IntersectWithArc(x1, y1, x2, y2, a1x, a1y, a2x, a2y, cx, cy, dTol1, dTol2,
                                       bConsiderBound, ox1, oy1, ox2, oy2);
}

int DtlGeoArc_IntersectWithArc(double a1x, double a1y, double a2x, double a2y, double cx, double cy,
                               double b1x, double b1y, double b2x, double b2y, double dx, double dy,
                               double dTol1, double dTol2, int bConsiderBound,
                               double *ox1, double *oy1, double *ox2, double *oy2)
{
    double r1 = hypot(a1x - cx, a1y - cy), r2 = hypot(b1x - dx, b1y - dy), d = hypot(dx - cx, dy - cy);
    int n = 0;
    *ox1 = *oy1 = *ox2 = *oy2 = 0;
    if (d == 0 || d > (r1 + r2) * (1 + 1e-12) || d < fabs(r1 - r2) * (1 - 1e-12))
        return 0;
    double a = (r1 * r1 - r2 * r2 + d * d) / (2 * d), h = sqrt(fmax(r1 * r1 - a * a, 0));
    double mx = cx + a * (dx - cx) / d, my = cy + a * (dy - cy) / d;
    int count = h <= r1 * 1e-9 ? 1 : 2;
    for (int i = 0; i < count; i++) {
        double s = i == 0 ? -h : h;
        double px = mx - s * (dy - cy) / d, py = my + s * (dx - cx) / d;
        double t1 = arc_param(a1x, a1y, a2x, a2y, cx, cy, px, py);
        double t2 = arc_param(b1x, b1y, b2x, b2y, dx, dy, px, py);
        keep(!bConsiderBound || (arc_within(a1x, a1y, a2x, a2y, cx, cy, t1, dTol1) && arc_within(b1x, b1y, b2x, b2y, dx, dy, t2, dTol1)),
             px, py, &n, ox1, oy1, ox2, oy2);
    }
    return n;
}

/* ---- frames ---- */

void DtlGeMatrix(double xx, double xy, double xz, double yx, double yy, double yz, double zx, double zy, double zz,
                 double ox, double oy, double oz, double vx, double vy, double vz,
                 double *rx, double *ry, double *rz)
{
    *rx = vx * xx + vy * xy + vz * xz;
    *ry = vx * yx + vy * yy + vz * yz;
    *rz = vx * zx + vy * zy + vz * zz;
}

void DtlGeMatrixPT(double xx, double xy, double xz, double yx, double yy, double yz, double zx, double zy, double zz,
                   double ox, double oy, double oz, double px, double py, double pz,
                   double *rx, double *ry, double *rz)
{
    DtlGeMatrix(xx, xy, xz, yx, yy, yz, zx, zy, zz, ox, oy, oz, px - ox, py - oy, pz - oz, rx, ry, rz);
}
